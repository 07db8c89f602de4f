/*
 * Normalizes a date string to dash-separated form, choosing the rule by the string's length alone.
 */
using System;

namespace ixnotia.Util
{
    /// <summary>
    /// 规范化日期格式帮助类
    /// </summary>
    public abstract class DateStdFormat
    {
        /// <summary>
        /// 格式化日期字符串8为（yyyyMMdd）改为yyyy-MM-dd，10为不变,19为yyyy/MM/dd HH:mm:ss改成yyyy-MM-dd HH:mm:ss
        /// </summary>
        /// <returns></returns>
        public static string GetStdFormatDate(string date)
        {
            string res = string.Empty; 
            bool flag = false; 
            DateTime reference = default(DateTime);

            // Each case also parses the text only to validate it, so a bad date of a handled
            // length throws FormatException instead of returning an empty string. Lengths other
            // than 8, 10 or 19 return an empty string.
            switch (date.Length)
            {
                case 8:
                    // For an 8-character input, yyyyMMdd is cut by position and rebuilt as
                    // yyyy-MM-dd.
                    res = date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-" + date.Substring(6, 2);
                    reference = DateTime.Parse(res);
                    flag = true;
                    break;

                case 10:
                    res = date;
                    reference = DateTime.Parse(date);
                    flag = true;
                    break;

                case 19:
                    // Characters are copied by position, so whatever separators sit at positions 4
                    // and 7 become dashes and the time part after position 11 is kept unchanged.
                    res = date.Substring(0, 4) + "-" + date.Substring(5, 2) + "-" + date.Substring(8, 2) + " " + date.Substring(11);
                    reference = DateTime.Parse(date.Replace("-", "/"));
                    flag = true;
                    break;
            }

            return flag ? res : string.Empty;
        }
    }
}
