using System;
using DataCollect.Helper;

namespace DataCollect.CCL
{
    public class BaiduResources
    {
        public const string Const_DATACOLLECT_NULLSTRING = "";

        /// <summary>
        /// 在外部浏览器中打开的关键词页地址
        /// </summary>
        public static string FormatWebUrl(string keyWord, string startDate, string endDate)
        {
            return BaiduCookieCCL.FormatTrendWebUrl(keyWord, startDate, endDate);
        }
    }
}
