using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using DataCollect.Helper;

namespace DataCollect.Models
{
    /// <summary>
    /// 账号的登录会话 Cookie（程序旁的 cookies.json）
    /// </summary>
    public class BaiduCookieModel
    {
        public static string CookieFile { get; set; } = Path.Combine(SystemHelper.AppPath, "cookies.json");

        public string CookieKey { get; set; }
        public string CookieValue { get; set; }
        public string Account { get; set; }

        /// <summary>
        /// 保存账号的 Cookie（同账号同键的旧值被替换）
        /// </summary>
        public static void UpdateBaiduCookie(string key, string value, string account)
        {
            // A missing file starts an empty list; invalid JSON throws.
            List<BaiduCookieModel> list = File.Exists(CookieFile) ? JsonConvert.DeserializeObject<List<BaiduCookieModel>>(File.ReadAllText(CookieFile)) : new List<BaiduCookieModel>();
            // Removes every earlier entry for this account and key, so the pair is stored once, at
            // the end of the list.
            list.RemoveAll(o => o.Account == account && o.CookieKey == key);
            list.Add(new BaiduCookieModel { CookieKey = key, CookieValue = value, Account = account });
            // The whole file is rewritten on each call.
            File.WriteAllText(CookieFile, JsonConvert.SerializeObject(list, Formatting.Indented));
        }
    }
}
