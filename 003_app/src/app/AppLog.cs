/*
 * Holds two shared log4net loggers, one for general messages and one for errors, both fetched once
 * from the repository of MyFileAppender's assembly.
 */
using log4net;

namespace app
{
    public class AppLog
    {
        public static readonly ILog SystemLog;
        public static readonly ILog ErrorLog;
        static AppLog()
        {
            SystemLog = log4net.LogManager.GetLogger(typeof(MyFileAppender).Assembly, "my-logs");
            ErrorLog = log4net.LogManager.GetLogger(typeof(MyFileAppender).Assembly, "my-err-logs");
        }
    }
}
