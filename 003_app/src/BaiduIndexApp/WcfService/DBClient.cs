using System.Threading.Tasks;

namespace BaiduIndexApp.WcfService
{
    /// <summary>
    /// 从软件服务读取表格列配置
    /// </summary>
    public class DBClient
    {
        public static string GetPageGridConfiguration1(string pageId)
        {
            return "";
        }

        public static Task<string> GetPageGridConfigurationAsync(string pageId)
        {
            return Task.FromResult("");
        }
    }
}
