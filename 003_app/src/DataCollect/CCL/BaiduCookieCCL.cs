using System;
using DataCollect.Helper;

namespace DataCollect.CCL
{
    /// <summary>
    /// 登录会话的 Cookie
    /// </summary>
    public class BaiduCookieCCL
    {
        /// <summary>
        /// 指数服务上关键词趋势页的地址
        /// </summary>
        public static string FormatTrendWebUrl(string keyWord, string startDate, string endDate)
        {
            return new Uri(new Uri(ConstDef.m_Settings.IndexServiceUrl), "trend?word=" + Uri.EscapeDataString(keyWord ?? "") + "&startDate=" + startDate + "&endDate=" + endDate).ToString();
        }

        /// <summary>
        /// 清除会话 Cookie
        /// </summary>
        public void Clear()
        {
        }
    }
}
