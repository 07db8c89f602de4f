using System;
using System.Diagnostics;
using DataCollect.Helper;

namespace BaiduIndexApp.Helpers
{
    public class CLinkHelper
    {
        /// <summary>
        /// 用系统默认程序打开用户登录页
        /// </summary>
        public static void NavigateToUserLogin()
        {
            OpenBySystem(ConstDef.USER_LOGIN_URL);
        }

        /// <summary>
        /// 用系统默认程序打开网址或文件；Mono 的 Process.Start(网址) 在 Unix 上不经 xdg-open，所以直接运行 xdg-open
        /// </summary>
        public static void OpenBySystem(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            }
            else
            {
                Process.Start(target);
            }
        }
    }
}
