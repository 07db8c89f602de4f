/*
 * Holds integer message identifiers as public constants; the class keeps no state and its
 * constructor does nothing.
 */
using ixnotia.Util;
using ixnotia.Consumers;

namespace ixnotia.Util
{
    public class CustomMsgDefine
    {
        /// <summary>
        /// At 1624, APP_MSGROOM_MIN is above every other identifier here, which run from 1130 to
        /// 1232.
        /// </summary>
        public const int APP_MSGROOM_MIN = 1624;
        public const int WM_LOG_MSG = 1130;
        public const int WM_NEED_LOGIN_SYSTEM = 1225;
        public const int WM_OPEN_SERVICE_QQ = 1226;
        public const int WM_PLAY_POPUP_SOUND = 1227;
        public const int WM_COLLECT_START_REQ = 1230;
        public const int WM_LOGIN_SUBMIT = 1231;
        public const int WM_EXPORT_EXCEL_REQ = 1232;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustomMsgDefine(){
        }
    }
}
