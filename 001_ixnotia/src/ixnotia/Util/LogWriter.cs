using log4net;

namespace ixnotia.Util
{
    public class LogWriter
    {
        /// <summary>
        /// One logger named after LogWriter, so every message shows this type as its source.
        /// </summary>
        static readonly ILog m_Log = LogManager.GetLogger(typeof(LogWriter));

        public static void Info(string msg)
        {
            m_Log.Info(msg);
        }
    }
}
