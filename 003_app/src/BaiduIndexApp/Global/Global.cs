using System.Threading.Tasks;

namespace BaiduIndexApp.Global
{
    /// <summary>
    /// 地域表格当前使用的列配置
    /// </summary>
    public static class Global
    {
        static string s_GridConf = "";

        /// <summary>
        /// 采用保存的列配置
        /// </summary>
        public static void ViewInfo(string conf)
        {
            s_GridConf = conf;
        }

        /// <summary>
        /// 当前列配置（保存用）
        /// </summary>
        public static string FlushInfo()
        {
            return s_GridConf;
        }

        /// <summary>
        /// 保存的列配置是否有效
        /// </summary>
        public static Task<bool> EraseInfo(string pageId)
        {
            return Task.FromResult(true);
        }
    }
}
