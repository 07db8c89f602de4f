namespace app
{
    /// <summary>
    /// 程序日志文件输出（log4net.config 中按类型名引用）
    /// </summary>
    public class MyFileAppender : log4net.Appender.RollingFileAppender
    {
    }
}
