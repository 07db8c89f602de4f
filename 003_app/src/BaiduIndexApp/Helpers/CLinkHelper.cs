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
            Process.Start(ConstDef.USER_LOGIN_URL);
        }
    }
}
