using System;
using DataCollect.Helper;

namespace DataCollect.CCL
{
    /// <summary>
    /// Endpoint paths and status codes of the index service, plus its URL builders.
    /// </summary>
    public class BaiduResources
    {
        public const string Const_DATACOLLECT_NULLSTRING = "";

        // 指数服务（设置 IndexServiceUrl）的数据接口
        public const string Const_API_SEARCH_INDEX = "api/index";
        public const string Const_API_GRAPH_INDEX = "api/graph";
        public const string Const_API_SOCIAL_REGION = "api/region";
        public const string Const_API_SOCIAL_AGE = "api/age";
        public const string Const_API_SOCIAL_INTEREST = "api/interest";

        // 指数服务的应答状态：成功、未登录
        public const int Const_STATUS_OK = 0;
        /// <summary>
        /// Compared with the status field in BaiduCookieAPICall.Call; any other nonzero status is a
        /// generic failure.
        /// </summary>
        public const int Const_STATUS_NOT_LOGIN = 1;

        /// <summary>
        /// 在外部浏览器中打开的关键词页地址
        /// </summary>
        public static string FormatWebUrl(string keyWord, string startDate, string endDate)
        {
            // Same address as the trend page built by BaiduCookieCCL.
            return BaiduCookieCCL.FormatTrendWebUrl(keyWord, startDate, endDate);
        }

        /// <summary>
        /// 数据接口的地址：关键词（多个用逗号分隔）在日期范围内的数据
        /// </summary>
        public static string FormatApiUrl(string api, string keyWord, string startDate, string endDate)
        {
            // The api path is relative, so IndexServiceUrl needs a trailing "/" to keep its own
            // path. The keyword list is escaped whole, so commas become %2C.
            return new Uri(new Uri(ConstDef.m_Settings.IndexServiceUrl), api + "?word=" + Uri.EscapeDataString(keyWord ?? "") + "&startDate=" + startDate + "&endDate=" + endDate).ToString();
        }
    }
}
