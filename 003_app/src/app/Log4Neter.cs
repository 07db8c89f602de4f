namespace app
{
    public class Log4Neter
    {
        static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger("BaiduIndexApp");

        public static void Logger(string msg)
        {
            m_Log.Info(msg);
        }
    }
}
