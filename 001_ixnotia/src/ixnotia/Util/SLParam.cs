/*
 * Declares two plain structs; a default instance has MsgId 0, null strings and toRunLog false, and
 * copies share their string references.
 */
using System.Net.Sockets;
using System.Windows.Forms;

namespace ixnotia.Util
{
    #region define
    public struct SLParam				//sl param
    {
        public int MsgId;
        public string JsnStr;
    }
    public struct StatusMsg
    {
        public string LogMsg;
        public string LogColor;
        public bool toRunLog;
    }
    #endregion
}
