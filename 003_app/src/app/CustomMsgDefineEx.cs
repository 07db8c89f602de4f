/*
 * Extends CustomMsgDefine with custom window-message numbers for the status log, the welcome text
 * and version, and the two startup-complete events. LogHelper sends WM_STATUS_LOG through
 * SendMessageHelper. The static constructor calls DicTokenizerAdapter.ManageMethod and then
 * WriteConfiguration.
 */
using BaiduIndexApp.Adapter;
using ixnotia.Util;

namespace app
{
    public class CustomMsgDefineEx : CustomMsgDefine
    {
        #region Defines
        //日志
        public const int WM_STATUS_LOG = 1625;

        //欢迎
        public const int WM_WELCOME_MSG = 1626;
        //欢迎-版本
        public const int WM_WELCOME_VERSION = 1627;

        //软件启动加载完成
        //WM_SHOWN_FINISHED比WM_LOAD_FINISHED后触发
        public const int WM_LOAD_FINISHED = 1825;
        public const int WM_SHOWN_FINISHED = 1826;
        #endregion

        #region Globals
        /// <summary>
        /// Static field of this class's own type; it starts as null and no code here assigns it.
        /// </summary>
        internal static CustomMsgDefineEx SelectInterceptor = null;
        #endregion

        #region Methods

        /// <summary>
        /// 构造函数
        /// </summary>
        static CustomMsgDefineEx()
        {
            DicTokenizerAdapter.ManageMethod();

            WriteConfiguration();
        }

        internal static void WriteConfiguration()
        {
        }

        internal static void LoginConfiguration()
        {
        }

        internal static bool PrintInterceptor() => true;

        internal static CustomMsgDefineEx RevertInterceptor()
        {
            return null;
        }

        #endregion
    }
}
