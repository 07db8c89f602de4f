/*
 * Holds per-session header values as serializable get/set properties over private fields: a super
 * user name, operator ID, OS string, remote-help flag, system database connection string and
 * token. ClearCookies resets every one of them in place, so the same instance can be reused.
 */
using ixnotia;
using Newtonsoft.Json;
using System;

namespace alvonor
{
    /// <summary>
    /// 配置文件
    /// </summary>
    [Serializable]
    public class SHeaderCookies
    {
        #region BRIVONOR 产品 头 数据属性
        /// <summary>   超级用户名(供运维维护使用)
        /// 
        /// </summary>
        private string _superName;
        public string sSuperName
        {
            set { _superName = value; }
            get { return _superName; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        private int _czyId;
        public int nCzyId
        {
            set { _czyId = value; }
            get { return _czyId; }
        }

        /// <summary>
        /// 操作系统版本
        /// </summary>
        private string _os = "XP";
        /// <summary>
        /// A new instance starts at "XP", but ClearCookies sets it to an empty string, so a cleared
        /// object is not the same as a freshly constructed one here.
        /// </summary>
        public string sOS { set { _os = value; } get { return _os; } }

        /// <summary>
        /// 远程控制
        /// </summary>
        private bool _remoteHelp = false;
        public bool bRemoteHelp { set { _remoteHelp = value; } get { return _remoteHelp; } }

        /// <summary>
        /// 数据库连接字符串(系统数据库)
        /// </summary>
        private string _connectStr;
        public string ConnectStr { set { _connectStr = value; } get { return _connectStr; } }

        /// <summary>
        /// 用户账户分配的唯一标识
        /// </summary>
        private string _token;
        public string sToken { set { _token = value; } get { return _token; } }

        #endregion

        #region BRIVONOR 产品 头 数据方法
        /// <summary>
        /// String properties become "" rather than null, nCzyId becomes 0 and bRemoteHelp becomes
        /// false.
        /// </summary>
        public void ClearCookies()
        {
            this.sSuperName = "";

            this.nCzyId = 0;

            this.sOS = "";

            this.bRemoteHelp = false;

            this.ConnectStr = "";

            this.sToken = "";
        }
        #endregion
    }
}
