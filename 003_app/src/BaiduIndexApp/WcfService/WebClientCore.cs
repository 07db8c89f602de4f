using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using DataCollect.Helper;

namespace BaiduIndexApp.WcfService
{
    /// <summary>
    /// 软件服务的连接（设置中的 VendorServerUrl）：保存表格列配置到 config/名称
    /// </summary>
    public class WebClientCore
    {
        /// <summary>
        /// 设置了软件服务的地址
        /// </summary>
        public static bool IsConnected => !string.IsNullOrEmpty(ConstDef.m_Settings.VendorServerUrl);

        /// <summary>
        /// 保存页面的表格列配置，返回服务保存下的文本
        /// </summary>
        public static async Task<string> SaveGridConfigurationAsync(string pageId, string conf)
        {
            using (WebClient client = NewClient())
            {
                return await client.UploadStringTaskAsync(ConfigUri(pageId), conf);
            }
        }

        /// <summary>
        /// 保存页面的一项配置（名称 name）
        /// </summary>
        public static async Task SaveConfigurationAsync(string name, string conf, string pageId)
        {
            using (WebClient client = NewClient())
            {
                // Stored under pageId_name, e.g. page "home" with name "cols" becomes
                // config/home_cols.
                await client.UploadStringTaskAsync(ConfigUri(pageId + "_" + name), conf);
            }
        }

        internal static WebClient NewClient()
        {
            // UTF-8 so Chinese text is encoded on upload and decoded on download the same way.
            return new WebClient { Encoding = Encoding.UTF8 };
        }

        internal static Uri ConfigUri(string name)
        {
            return new Uri(new Uri(ConstDef.m_Settings.VendorServerUrl), "config/" + Uri.EscapeDataString(name));
        }
    }
}
