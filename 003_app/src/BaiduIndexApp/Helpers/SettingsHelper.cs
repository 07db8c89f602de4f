using DataCollect.Helper;

namespace BaiduIndexApp.Helpers
{
    public class SettingsHelper
    {
        /// <summary>
        /// One shared instance; SaveSetting keeps no state of its own.
        /// </summary>
        public static SettingsHelper Instance { get; } = new SettingsHelper();

        /// <summary>
        /// 把当前配置写入配置文件
        /// </summary>
        public void SaveSetting()
        {
            ConstDef.m_Settings.Update();
        }
    }
}
