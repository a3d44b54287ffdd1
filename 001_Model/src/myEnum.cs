using System;

namespace Model
{
    public class myEnum
    {
        /// <summary>
        /// Values are implicit by order: failure is 0, success is 1, so reordering changes them.
        /// </summary>
        public enum status//状态
        {
            failure,//失败
            success,//成功
        }

        public enum ActivateType//激活类型
        {
            array = 1,//For Array
            area = 2//For Area
        }
        public enum ActivateDirection
        {
            unactivate=0,//取消激活
            activate=1//激活
        }

    }
}
