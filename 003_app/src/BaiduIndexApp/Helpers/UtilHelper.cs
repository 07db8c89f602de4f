using DataCollect.Helper;

namespace BaiduIndexApp.Helpers
{
    public class UtilHelper
    {
        /// <summary>
        /// 渠道号
        /// </summary>
        public const string ChannelCode = "default";

        /// <summary>
        /// 读取列表型配置（逗号分隔），没有时为 ""
        /// </summary>
        public static string GetConfigListSetting(string code)
        {
            // A missing code gives "" rather than null, so callers get a string either way.
            return ConstDef.m_Settings.ConfigList.TryGetValue(code, out string value) ? value : "";
        }

        /// <summary>
        /// 保存列表型配置
        /// </summary>
        public static void SetConfigListSetting(string code, string value)
        {
            ConstDef.m_Settings.ConfigList[code] = value;
            // Update runs on every call, so setting several codes writes the settings each time.
            ConstDef.m_Settings.Update();
        }
    }
}
