using System.Net;
using System.Threading.Tasks;

namespace BaiduIndexApp.WcfService
{
    /// <summary>
    /// 从软件服务读取表格列配置；服务不可达时为空串
    /// </summary>
    public class DBClient
    {
        /// <summary>
        /// "" means the service was unreachable or sent nothing; other exceptions, such as a bad
        /// VendorServerUrl, still propagate.
        /// </summary>
        public static string GetPageGridConfiguration1(string pageId)
        {
            try
            {
                using (WebClient client = WebClientCore.NewClient())
                {
                    return client.DownloadString(WebClientCore.ConfigUri(pageId));
                }
            }
            catch (WebException)
            {
                return "";
            }
        }

        public static async Task<string> GetPageGridConfigurationAsync(string pageId)
        {
            try
            {
                using (WebClient client = WebClientCore.NewClient())
                {
                    // Awaiting inside using keeps the client alive until the download finishes.
                    return await client.DownloadStringTaskAsync(WebClientCore.ConfigUri(pageId));
                }
            }
            catch (WebException)
            {
                return "";
            }
        }
    }
}
