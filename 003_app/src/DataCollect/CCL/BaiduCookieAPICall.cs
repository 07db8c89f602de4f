using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace DataCollect.CCL
{
    /// <summary>
    /// 带会话 Cookie 调用指数服务的数据接口
    /// </summary>
    public class BaiduCookieAPICall
    {
        /// <summary>
        /// 请求接口，返回应答 {"status":0,"data":[每个关键词一项]}；未登录抛出 ThrowCookieNotLogin，
        /// 其它出错抛出带应答说明的异常
        /// </summary>
        public static JObject Call(string url, BaiduCookieCCL cookie)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // Sends the cookies read from the browser, so the request carries the browser's login
            // session.
            request.Headers[HttpRequestHeader.Cookie] = cookie.ToHeader();
            JObject answer;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The body must be a JSON object; any other reply makes Parse throw before the
                // status is checked.
                answer = JObject.Parse(reader.ReadToEnd());
            }
            // A missing status makes this cast throw.
            int status = (int)answer["status"];
            // Not-logged-in is checked first and has its own exception type, so callers can catch
            // it apart from other failures.
            if (status == BaiduResources.Const_STATUS_NOT_LOGIN)
            {
                throw new app.ThrowCookieNotLogin(status, (string)answer["message"]);
            }
            if (status != BaiduResources.Const_STATUS_OK)
            {
                throw new Exception((string)answer["message"]);
            }
            return answer;
        }

        /// <summary>
        /// 读取关键词在日期范围内的地域数据：地址记入 GlobalConfig.gResponseRegionIndexUrl；
        /// 新版接口（带城市数据）返回 true，旧版或读取出错返回 false（出错由采集报告）
        /// </summary>
        public static bool GetGraphIndexRegion(string url, string keyWord, string startDate, string endDate)
        {
            // The URL is recorded before the call, so it is set even when the call fails.
            GlobalConfig.gResponseRegionIndexUrl = BaiduResources.FormatApiUrl(BaiduResources.Const_API_SOCIAL_REGION, keyWord, startDate, endDate);
            try
            {
                // Any item with a city field marks the newer format; an empty data array gives
                // false.
                return Call(GlobalConfig.gResponseRegionIndexUrl, GlobalConfig.gQueryCookie)["data"].Any(item => item["city"] != null);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
