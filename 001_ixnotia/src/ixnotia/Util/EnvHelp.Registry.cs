using ixnotia.Models;
using Microsoft.Win32;

namespace ixnotia.Util
{
    public partial class EnvHelp
    {
        const string REG_KEY = @"Software\ixnotia";

        /// <summary>
        /// 从注册表读取环境（不存在则为 null）
        /// </summary>
        static string QueryFromRegistry(string subkey)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(REG_KEY + "\\" + subkey))
            {
                // A missing key and a non-string value both read as null.
                return key?.GetValue("Environment") as string;
            }
        }

        static void WriteToRegistry(string value)
        {
            // Writes always go under INSTALL_NAME; reads use whatever subkey is passed.
            using (var key = Registry.CurrentUser.CreateSubKey(REG_KEY + "\\" + ABOUT.INSTALL_NAME))
            {
                key.SetValue("Environment", value);
            }
        }
    }
}
