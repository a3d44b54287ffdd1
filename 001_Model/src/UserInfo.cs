/*
 * Repeats Config's AppSettings reads; Userid starts at 9 and, being public static, can be
 * reassigned.
 */
using System;
using System.Configuration;

namespace Model
{
    public static class UserInfo
    {
        public static int Userid = 9;
        public static String appkey = ConfigurationManager.AppSettings["appkey"];
        public static String appSecret = ConfigurationManager.AppSettings["appSecret"];
    }

   

}
