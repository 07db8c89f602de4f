using log4net;

namespace BaiduIndexApp.Command
{
    /// <summary>
    /// 命令处理（共用程序的日志）
    /// </summary>
    public class CMD_ControlHappeneds
    {
        /// <summary>
        /// Null until assigned; logging through it before then throws NullReferenceException.
        /// </summary>
        public static ILog log;
    }
}
