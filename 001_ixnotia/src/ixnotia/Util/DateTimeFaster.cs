/*
 * Formats the local clock as yyyy-MM-dd HH:mm:ss.fff, either as it is now or 30 minutes earlier.
 * DateTime.Now follows the machine's own time zone.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 日期/时间比较快捷方式
    /// </summary>
    public class DateTimeFaster
    {
        /// <summary>
        /// 保险公司：北京时间前30分钟
        /// </summary>
        /// <returns></returns>
        public static string GetBefore30String()
        {
            DateTime from = DateTime.Now;
            TimeSpan span = new TimeSpan(0, 30, 0);
            // Subtracting the span goes across an hour or day boundary, so 00:10 gives 23:40 of
            // the previous day.
            DateTime reference = from.Subtract(span);
            return reference.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// 获取北京时间 yyyy-MM-dd HH:mm:ss.fff
        /// </summary>
        /// <returns></returns>
        public static string GetNowString()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
    }
}
