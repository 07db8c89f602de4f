using DataCollect.Models;

namespace DataCollect.Helper
{
    /// <summary>
    /// Program-wide constants, and the settings read from settings.json when this class first
    /// initializes.
    /// </summary>
    public class ConstDef
    {
        /// <summary>
        /// Sent to the license and event services as App.
        /// </summary>
        public const string APP_NAME = "关键词指数采集";

        /// <summary>
        /// 软件说明页（加渠道号）
        /// </summary>
        public const string DESCRIPT_URL = "https://www.example.com/soft/index-collect?channel=";

        /// <summary>
        /// 用户登录页
        /// </summary>
        public const string USER_LOGIN_URL = "https://www.example.com/user/login";

        /// <summary>
        /// 程序配置
        /// </summary>
        public static AppConfigModel m_Settings = new AppConfigModel();
    }
}
