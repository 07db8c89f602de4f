using DataCollect.Helper;

namespace BaiduIndexApp.Helpers
{
    /// <summary>
    /// Both methods are static and pass the target on unchanged.
    /// </summary>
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
        /// 用系统默认程序打开网址或文件（经厂商库的默认打开方式）
        /// </summary>
        public static void OpenBySystem(string target)
        {
            bstlib.AppAction.RunByDefaultMethod(target);
        }
    }
}
