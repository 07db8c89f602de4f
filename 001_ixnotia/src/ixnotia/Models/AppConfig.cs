namespace ixnotia.Models
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// IsUseTransaction is static, so it is not part of Instance.
        /// </summary>
        public static AppConfig Instance { get; } = new AppConfig();

        // 是否网络计算站点
        public bool WltMode { get; set; }

        // 批量增删改是否放在一个事务里（全部成功才提交）
        public static bool IsUseTransaction { get; set; }
    }
}
