/*
 * Resolves the environment name for a subkey through QueryFromRegistry; when that returns null it
 * falls back to "Debug" and passes the default to WriteToRegistry. IsDebugEnv and IsReleaseEnv
 * compare the name for ABOUT.INSTALL_NAME against exact, case-sensitive strings, so any other
 * stored value makes both false. IsWltCompute reads AppConfig.Instance.WltMode and does not use
 * the stored name.
 */
using ixnotia.Models;


namespace ixnotia.Util
{
    public partial class EnvHelp
    {
        /// <summary>
        /// 获取当前环境
        /// </summary>
        /// <returns></returns>
        public static string GetEnvironment(string subkey)
        {
            string result = QueryFromRegistry(subkey);
            if (result == null)
            {
                result = "Debug";
                WriteToRegistry(result);
            }

            return result;
        }

        /// <summary>
        /// 是否开发环境
        /// </summary>
        /// <returns></returns>
        public static bool IsDebugEnv()
        {
            return GetEnvironment(ABOUT.INSTALL_NAME) == "Debug";
        }

        /// <summary>
        /// 是否发布环境
        /// </summary>
        /// <returns></returns>
        public static bool IsReleaseEnv()
        {
            return GetEnvironment(ABOUT.INSTALL_NAME) == "Release";
        }

        /// <summary>
        /// 是否网络计算站点
        /// </summary>
        /// <returns></returns>
        public static bool IsWltCompute()
        {
            return AppConfig.Instance.WltMode;
        }
    }
}
