namespace ixnotia.Models
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public class AppConfig
    {
        public static AppConfig Instance { get; } = new AppConfig();

        // 是否网络计算站点
        public bool WltMode { get; set; }
    }
}
