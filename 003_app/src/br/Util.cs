using System;

namespace br
{
    public class Util
    {
        /// <summary>
        /// 北京时间，格式 yyyyMMddHHmmss
        /// </summary>
        public static string ToChinaDateTime(DateTime time)
        {
            // The source is Local, so a time with Kind Utc throws ArgumentException. The result
            // has 14 digits.
            return TimeZoneInfo.ConvertTime(time, TimeZoneInfo.Local, ChinaTimeZone()).ToString("yyyyMMddHHmmss");
        }

        static TimeZoneInfo ChinaTimeZone()
        {
            try
            {
                // This IANA id may not exist on Windows. In that case a fixed UTC+8 zone with no
                // daylight rules is used instead.
                return TimeZoneInfo.FindSystemTimeZoneById("Asia/Shanghai");
            }
            catch (TimeZoneNotFoundException)
            {
                return TimeZoneInfo.CreateCustomTimeZone("China", TimeSpan.FromHours(8), "China", "China");
            }
        }
    }
}
