/*
 * Sends log text to the UI as the WM_STATUS_LOG custom message through SendMessageHelper, with a
 * colour if one is given. Only the overload that takes just a string also writes the text to debug
 * output with a timestamp. The static constructor calls DicTokenizerAdapter.ManageMethod and then
 * ValidateConfiguration before any member runs. PopConfiguration is a private static field of the
 * class's own type that nothing here assigns.
 */
using System;
using System.Drawing;

using System.Diagnostics;
using Newtonsoft.Json;

using ixnotia.Util;
using BaiduIndexApp.Adapter;

namespace app
{
    /// <summary>
    /// Encapsulatsed a global static message helper!
    /// </summary>
    public class LogHelper
    {
        #region Globals
        private static LogHelper PopConfiguration;
        #endregion

        /// <summary>
        /// Runs once per app domain, before the first call to any AddLog overload.
        /// </summary>
        static LogHelper()
        {
            DicTokenizerAdapter.ManageMethod();

            ValidateConfiguration();
        }

        internal static object AwakeConfiguration()
        {
            return null;
        }

        internal static bool PostConfiguration() => true;

        internal static LogHelper ComputeConfiguration()
        {
            return null;
        }

        #region Methods

        /// <summary>
        /// Record the status log method!
        /// </summary>
        /// <param name="msg">@cn 记录的日志信息 @en Log Record Message</param>
        /// <param name="visitor">@cn 记录对应的标题 @en Log Record Key</param>
        public static void AddLog(string msg, string visitor = "BLACK")
        {
            // wParam is always 0, and the message text goes as the last argument. A receiver
            // therefore tells log entries apart only by the message number and the text.
            SendMessageHelper.SendCustomMsg(
                    CustomMsgDefineEx.WM_STATUS_LOG,
                    0,
                    msg);
            // Debug.WriteLine has effect only in builds with DEBUG defined. The "u" pattern gives
            // the form yyyy-MM-dd HH:mm:ss followed by Z, applied here to local time.
            Debug.WriteLine("[" + DateTime.Now.ToString("u") + "]" + msg);
        }

        public static void AddLog(string msg, Color color)
        {
            // This overload passes the colour along and, unlike the string-only one, writes
            // nothing to debug output.
            SendMessageHelper.SendCustomMsg(
                        CustomMsgDefineEx.WM_STATUS_LOG,
                        0,
                        msg,
                        color);
        }

        /// <summary>
        /// Shorthand for AddLog(msg, Color.Red).
        /// </summary>
        public static void AddRedLog(string msg)
        {
            // Also skips the debug echo, like the colour overload.
            SendMessageHelper.SendCustomMsg(
                        CustomMsgDefineEx.WM_STATUS_LOG,
                        0,
                        msg,
                        Color.Red);
        }

        internal static void DestroyConfiguration(object first, object second, Color color)
        {
        }

        internal static void FlushConfiguration()
        {
        }

        internal static void ViewConfiguration()
        {
        }

        internal static void ValidateConfiguration()
        {
        }
        #endregion
    }
}
