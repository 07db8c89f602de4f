using System;
using System.Collections.Generic;
using System.Linq;
using CefSharp;
using DataCollect.Helper;

namespace DataCollect.CCL
{
    /// <summary>
    /// 登录会话的 Cookie：从浏览器的 Cookie 库读取，随指数服务的请求发送
    /// </summary>
    public class BaiduCookieCCL
    {
        // 登录会话的 Cookie 名
        public const string Const_SESSION_COOKIE = "BDUSS";

        /// <summary>
        /// 读到的 Cookie：名 -> 值
        /// </summary>
        public Dictionary<string, string> m_Cookies = new Dictionary<string, string>();

        /// <summary>
        /// 指数服务上关键词趋势页的地址
        /// </summary>
        public static string FormatTrendWebUrl(string keyWord, string startDate, string endDate)
        {
            return new Uri(new Uri(ConstDef.m_Settings.IndexServiceUrl), "trend?word=" + Uri.EscapeDataString(keyWord ?? "") + "&startDate=" + startDate + "&endDate=" + endDate).ToString();
        }

        /// <summary>
        /// 读取浏览器发往该地址的 Cookie
        /// </summary>
        public void Load(string url)
        {
            m_Cookies.Clear();
            foreach (Cookie cookie in Cef.GetGlobalCookieManager().VisitUrlCookiesAsync(url, true).Result)
            {
                m_Cookies[cookie.Name] = cookie.Value;
            }
        }

        /// <summary>
        /// 是否带有登录会话
        /// </summary>
        public bool IsLogin
        {
            get { return m_Cookies.ContainsKey(Const_SESSION_COOKIE); }
        }

        /// <summary>
        /// 请求头 Cookie 的值
        /// </summary>
        public string ToHeader()
        {
            return string.Join("; ", m_Cookies.Select(o => o.Key + "=" + o.Value));
        }

        /// <summary>
        /// 清除会话 Cookie：浏览器的 Cookie 库与读到的
        /// </summary>
        public void Clear()
        {
            Cef.GetGlobalCookieManager().DeleteCookiesAsync().Wait();
            m_Cookies.Clear();
        }
    }
}
