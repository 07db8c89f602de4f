using BaiduIndexApp.Adapter;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace app
{
    public class WelcomeHelper
    {
        #region Globals
        /// <summary>
        /// Starts as IntPtr.Zero until a handle is assigned.
        /// </summary>
        private static IntPtr systemEvent = IntPtr.Zero;
        internal static WelcomeHelper AssetConfiguration;
        #endregion

        #region Properties
        /// <summary>
        /// Get the login main form handler!
        /// </summary>
        public static IntPtr Handler
        {
            get
            {
                // Always returns IntPtr.Zero and the setter stores nothing, so callers cannot rely
                // on a stored handle.
                return IntPtr.Zero;
            }
            set
            {
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// 构造函数
        /// </summary>
        static WelcomeHelper()
        {
            // Static constructor: runs once, before the first access to any WelcomeHelper member.
            DicTokenizerAdapter.ManageMethod();

            LogoutConfiguration();
        }

        internal static IntPtr ChangeConfiguration()
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// Send a custom welcome message to login main form!
        /// </summary>
        /// <param name="key">@cn 输出欢迎消息内容 @en Welcome Message</param>
        /// <param name="color">@cn 消息字体颜色 @en Message Color</param>
        public static void SendWelcomeMsg(string key, Color color = new Color())
        {
        }

        /// <summary>
        /// Send some version message to Welcome UI!
        /// </summary>
        public static void SendVersionMsg()
        {
        }

        internal static object ResetConfiguration(int index)
        {
            return null;
        }

        internal static bool SetConfiguration() => true;

        internal static WelcomeHelper InvokeConfiguration()
        {
            return null;
        }

        internal static void LogoutConfiguration()
        {
        }

        #endregion
    }
}
