using System;

namespace DataCollect.Helper
{
    public class UtilExHelper
    {
        /// <summary>
        /// 异常信息（类型、消息、堆栈）
        /// </summary>
        public static string ExceptionMsg(Exception ee)
        {
            // StackTrace is null for an exception never thrown; the text then ends after the
            // newline.
            return ee.GetType().FullName + ": " + ee.Message + Environment.NewLine + ee.StackTrace;
        }
    }
}
