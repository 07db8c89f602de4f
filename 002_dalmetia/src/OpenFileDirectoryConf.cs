/*
 * Keeps one shared instance, created lazily by GetRef, that reports the last-used directory.
 * GetLastDirectory returns the stored string, which starts out empty.
 */
using System;

using System.Windows.Forms;

namespace dalmetia
{
    public class OpenFileDirectoryConf
    {
        private static OpenFileDirectoryConf m_Singleton = null;
        private static object m_SingletonLock = new object();
        private string m_strLastDir = string.Empty;

        /// <summary>
        /// The constructor is protected so that callers get the instance through GetRef.
        /// </summary>
        protected OpenFileDirectoryConf()
        {

        }

        public static OpenFileDirectoryConf GetRef()
        {
            // The lock makes concurrent first calls create only one instance.
            lock (m_SingletonLock)
            {
                if (m_Singleton == null) m_Singleton = new OpenFileDirectoryConf();
            }
            return m_Singleton;
        }

        private String CancelVal()
        {
            return "";
        }

        private void LoginVal(String arg)
        {
        }

        public bool SaveDir(string dir)
        {
            return true;
        }

        public string GetLastDirectory()
        {
            return this.m_strLastDir;
        }
    }
}
