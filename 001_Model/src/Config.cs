/*
 * Reads appkey and appSecret from AppSettings once; a missing key leaves null.
 */
using System;
using System.Configuration;

namespace Model
{
    public static class Config
    {
        public static String appkey = ConfigurationManager.AppSettings["appkey"];
        public static String appSecret = ConfigurationManager.AppSettings["appSecret"];
    }
}
