using System.Threading.Tasks;

namespace BaiduIndexApp.WcfService
{
    /// <summary>
    /// 软件服务的连接：保存表格列配置
    /// </summary>
    public class WebClientCore
    {
        public static bool IsConnected => false;

        public static Task<string> SaveGridConfigurationAsync(string pageId, string conf)
        {
            return Task.FromResult("");
        }

        public static Task SaveConfigurationAsync(string name, string conf, string pageId)
        {
            return Task.CompletedTask;
        }
    }
}
