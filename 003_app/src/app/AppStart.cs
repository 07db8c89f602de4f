/*
 * Runs the app's start and end steps through one lazily created shared instance; SetLog hands its
 * logger to the command types, and DoEnd finishes by calling WCFClientInit.Init.
 */
using app.DB;
using app.util;
using BaiduIndexApp.Cores;
using bstlib.Helpers;
using System.Windows.Forms;

using bstyun_crossplat_api_entry.entities;

using Cross.Entities;
using Cross.Models;

using DataCollect.CCL;
using DataCollect.Models;
using Helper;

using log4net;
using Newtonsoft.Json;
using WinHook;
using BaiduIndexApp.Utils.Hook;
using ixnotia.Win32;
using app.util.Hook;
using BaiduIndexApp.Command;
using System.Net.Sockets;
using app.CmdRoute;

namespace app
{
    public class AppStart
    {
        private ILog log;

        static object syncRoot = new object();
        private static AppStart _instance = null;
        /// <summary>
        /// Double-checked locking: the outer null check skips the lock once the instance exists,
        /// and the inner one stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static AppStart GetRef()
        {
            if (_instance == null)
            {
                lock(syncRoot)
                {
                    if (_instance == null)
                    {
                        _instance = new AppStart();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Protected so outside callers go through GetRef, though subclasses can still construct
        /// their own instances.
        /// </summary>
        protected AppStart()
        {
        }
        /// <summary>
        /// Gives the same logger to the static log fields of four command types so they write where
        /// this instance does; always returns true.
        /// </summary>
        public bool SetLog(ILog log)
        {
            this.log = log;
            BaiduIndexApp.Command.CMD_ControlHappened.log = log;
            BaiduIndexApp.Command.CMD_HookV2.log = log;
            BaiduIndexApp.Command.CMD_ControlHappeneds.log = log;
            BaiduIndexApp.Command.CMD_AccountHappeneds.log = log;

            return true;
        }
        public bool DoStart()
        {
            AppLog.SystemLog.Info("DoStart1");

            bool started = InterruptStruct();

            AppLog.SystemLog.Info("DoStart2");

            return started;
        }

        public bool DoEnd()
        {
            // Both steps run even if the first fails, because neither call is short-circuited; the
            // result is true only if both succeed.
            bool ended = SortStruct();

            bool logouted = LoginStruct();
            return ended && logouted;
        }

        private bool InterruptStruct()
        {
            return true;
        }

        private bool SortStruct()
        {
            return true;
        }
        private bool LoginStruct()
        {
            string init = null;
            return WCFClientInit.Init(ref init);
        }


        private void DefineStruct()
        {
        }

        private void DestroyStruct()
        {
        }
    }
}
