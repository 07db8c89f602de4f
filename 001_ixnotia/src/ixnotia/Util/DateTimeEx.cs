/*
 * Static date and time helpers that mostly format DateTime.Now or parse strings with the current
 * culture. The range methods walk day by day from start to end and return their results newest
 * first. Parse-based methods throw on bad input, while IsDateTime is the non-throwing check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ixnotia.Util
{
    /// <summary>
    /// 日期帮助类扩展方法
    /// </summary>
    public class DateTimeEx
    {
        /// <summary>
        /// 判断是否是日期类型
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsDateTime(string date)
        {
            // A null input returns false before parsing; otherwise TryParse uses the current
            // culture and never throws.
            if (date == null) return false;

            DateTime time;
            if (DateTime.TryParse(date, out time))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 得到当前0点0分0秒的时间
        /// </summary>
        /// <returns></returns>
        public static string GetTodayDate()
        {
            // Now is read once, so the year, month and day all come from the same instant; the
            // result is today's midnight with a ".000" fraction.
            DateTime now = DateTime.Now;
            int y = now.Year;
            int m = now.Month;
            int d = now.Day;
            return new DateTime(y, m, d, 0, 0, 0).ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// 得到当前时间yyyy-MM-dd格式
        /// </summary>
        /// <returns></returns>
        public static string GetCurDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 获取当前时间字符串形式（yyyyMMdd）
        /// </summary>
        /// <returns></returns>
        public static string GetCurDateV2()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 得到系统时间yyyy-MM-dd HH:mm:ss.fff
        /// </summary>
        /// <returns></returns>
		public static string GetCurTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// 获取系统时间的字符串格式
        /// </summary>
        /// <returns></returns>
        public static string GetDataBaseTime()
        {
            // Produces the same format as GetCurTimeV2 and GetFileTime: 17 digits down to
            // milliseconds.
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// 得到系统时间yyyyMMddHHmmssfff
        /// </summary>
        /// <returns></returns>
        public static string GetCurTimeV2()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// 得到系统时间HH:mm:ss
        /// </summary>
        /// <returns></returns>
        public static string GetOnlyTime()
        {
            return DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// 获取当前系统时间到毫秒
        /// </summary>
        /// <returns></returns>
        public static string GetFileTime()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// 获取在当前日期基础上之前或之后的几天
        /// </summary>
        /// <param name="date">日期：yyyy-MM-dd</param>
        /// <param name="leftDay">之前或之后的天数：绝对值
        /// <para>之前为负数，之后为正数</para>
        /// </param>
        /// <returns></returns>
        public static string GetDeletaDate(string date, int leftDay)
        {
            // Parse throws FormatException on unreadable input; AddDays with a negative count goes
            // back and crosses month and year ends, so -1 from the first of a month gives the
            // month's last day.
            DateTime dt = DateTime.Parse(date);
            dt = dt.AddDays(leftDay);
            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 获取当前系统时间基础上之前或之后的几天
        /// </summary>
        /// <param name="leftDay">之前或之后的天数：绝对值
        /// <para>之前为负数，之后为正数</para>
        /// </param>
        /// <returns></returns>
        public static string GetNowDeletaDate(int leftDay)
        {
            // The current date goes through its yyyy-MM-dd string, so the time of day is dropped
            // before the shift.
            return GetDeletaDate(GetCurDate(), leftDay);
        }

        /// <summary>
        /// 输入开始日期和结束日期得到时间序列
        /// </summary>
        /// <param name="start">开始日期yyyy-MM-dd</param>
        /// <param name="end">结束日期yyyy-MM-dd</param>
        /// <returns></returns>
        public static List<string> GetDateSequence(string start, string end)
        {
            DateTime s = DateTime.Parse(start);
            DateTime e = DateTime.Parse(end);
            List<string> list = new List<string>();
            // Both ends are included; if start is later than end, the list is empty.
            while (s <= e)
            {
                list.Add(s.ToString("yyyy-MM-dd"));
                s = s.AddDays(1);
            }
            // Reversing puts the latest date first: a start of day 1 and an end of day 3 give day
            // 3, day 2, day 1.
            list.Reverse();

            return list;
        }

        /// <summary>
        /// 得到时间戳之间间距的周日期
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="weekDay"></param>
        /// <returns></returns>
        public static List<string> GetWeekDateSequence(string start, string end, DayOfWeek weekDay = DayOfWeek.Sunday)
        {
            DateTime s = DateTime.Parse(start);
            DateTime e = DateTime.Parse(end);

            List<string> list = new List<string>();
            while (s <= e)
            {
                // Only days falling on weekDay (Sunday by default) are kept, and like
                // GetDateSequence the list is then reversed so the latest match comes first.
                if (s.DayOfWeek == weekDay)
                {
                    list.Add(s.ToString("yyyy-MM-dd"));
                }

                s = s.AddDays(1);
            }
            list.Reverse();

            return list;
        }

        /// <summary>
        /// 比较两个日期数的大小：返回值start小 -1 大 1 相同 0
        /// </summary>
        /// <param name="start">开始日期</param>
        /// <param name="end">结束日期</param>
        /// <returns></returns>
        public static int Compare(string start, string end)
        {
            DateTime s = DateTime.Parse(start);
            DateTime e = DateTime.Parse(end);
            // The full values are compared, time of day included, so two times on the same day can
            // give -1 or 1.
            if (s < e) return -1;
            else if (s > e) return 1;

            return 0;
        }

        /// <summary>
        /// 获取的当前和指定时间之间相差的时间天数
        /// </summary>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns></returns>
        public static int GetDaysCha(string start, string end)
        {
            DateTime s = DateTime.Parse(start);
            DateTime e = DateTime.Parse(end);
            // The result is start minus end, so it is positive when start is later, and the cast
            // truncates toward zero: a start 36 hours after the end gives 1.
            return (int)s.Subtract(e).TotalDays;
        }

        /// <summary>
        /// 将值(整形)转换到时间（0000：00：00 00：00：00）
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(int v)
        {
            string temp = v.ToString();
            // The digits, padded on the right to 14, are read left to right as yyyyMMddHHmmss.
            temp = temp.PadRight(14, '0');

            // The positions are read as yyyy, MM, dd, HH, mm and ss. An int holds at most 10
            // digits, so an 8-digit yyyyMMdd value becomes midnight of that day. A negative value
            // puts "-" in the year, and the conversion then fails.
            string year = temp.Substring(0, 4);
            string month = temp.Substring(4, 2);
            string day = temp.Substring(6, 2);
            string hour = temp.Substring(8, 2);
            string minut = temp.Substring(10, 2);
            string second = temp.Substring(12, 2);

            // Convert.ToDateTime parses the rebuilt text with the current culture and throws
            // FormatException for an impossible date, such as month 13.
            return Convert.ToDateTime(year + "-" + month + "-" + day + " " + hour + ":" + minut + ":" + second);
        }

        /// <summary>
        /// 获取指定日期到1970-01-01 00：00：00的相差秒数
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static int ToSeconds(DateTime time)
        {
            // The tick difference ignores DateTime.Kind, so a local time is treated as if it were
            // UTC. Convert.ToInt32 rounds to the nearest second and throws OverflowException
            // beyond about 68 years either side of 1970.
            TimeSpan ts = new TimeSpan(time.Ticks - new DateTime(1970, 1, 1, 0, 0, 0).Ticks);
            return Convert.ToInt32(ts.TotalSeconds);
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static string GetTS_TimeStamp()
        {
            // Uses UtcNow, so the millisecond count does not depend on the machine's time zone.
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt64(ts.TotalMilliseconds).ToString();
        }

        /// <summary>
        /// 根据日期获取周几
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string GetWeekDay(DateTime date)
        {
            // Returns the English enum name, such as "Monday", whatever the current culture.
            return date.DayOfWeek.ToString();
        }

        /// <summary>
        /// 取得时间差的文字信息
        /// </summary>
        /// <param name="past">过去的时间</param>
        /// <param name="now">现在的时间</param>
        /// <returns></returns>
        public static string GetChaInfo(DateTime past, DateTime now)
        {
            TimeSpan t = now.Subtract(past);
            // TimeSpan.ToString gives [-][d.]hh:mm:ss[.fffffff], and it is negative when past is
            // later than now.
            return t.ToString();
        }

        /// <summary>
        /// 将公历日期转换为农历yyyy年cn_MM月cn_Day.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMoonDate(string dt)
        {
            // Convert.ToDateTime throws on unreadable text; a date outside the calendar's range
            // instead returns the fixed message below.
            System.DateTime date = Convert.ToDateTime(dt);

            System.Globalization.ChineseLunisolarCalendar cCalendar;
            cCalendar = new System.Globalization.ChineseLunisolarCalendar();
            string curDate = "";
            if ((date < cCalendar.MinSupportedDateTime) || (date > cCalendar.MaxSupportedDateTime))
            {
                curDate = "超出了农历可显示范围";
            }
            else
            {
                // GetMonth returns 1 to 13 in a lunar year with a leap month, which is counted as
                // its own month, so later months carry shifted numbers. The parts are written as
                // zero-padded digits.
                curDate = string.Format($"{cCalendar.GetYear(date):0000}年{cCalendar.GetMonth(date):00}月{cCalendar.GetDayOfMonth(date):00}日");
            }

            return curDate;
        }
    }
}
