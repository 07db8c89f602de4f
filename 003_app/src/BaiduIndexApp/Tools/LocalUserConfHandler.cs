using System.IO;
using Newtonsoft.Json.Linq;
using DataCollect.Helper;

namespace BaiduIndexApp.Tools
{
    /// <summary>
    /// 用户配置（程序旁的 userconf.json）：每个页面一节
    /// </summary>
    public class LocalUserConfHandler
    {
        public static string ConfFile { get; set; } = Path.Combine(SystemHelper.AppPath, "userconf.json");

        static readonly LocalUserConfHandler s_Instance = new LocalUserConfHandler();

        public static LocalUserConfHandler GetIns()
        {
            return s_Instance;
        }

        public string GetSectionItem(string section)
        {
            // Each call re-reads userconf.json, so outside edits are seen; the lock on the single
            // instance keeps a read from overlapping a write.
            lock (this)
            {
                // A missing section gives null; a non-string value comes back as its JSON text.
                return Load()[section]?.ToString();
            }
        }

        public void SetSectionItem(string section, string value)
        {
            lock (this)
            {
                // Read, change one section and write the whole file under one lock, so two saves
                // cannot drop each other's section.
                JObject all = Load();
                all[section] = value;
                File.WriteAllText(ConfFile, all.ToString());
            }
        }

        JObject Load()
        {
            // A missing file reads as empty; a file that is not a JSON object makes Parse throw.
            return File.Exists(ConfFile) ? JObject.Parse(File.ReadAllText(ConfFile)) : new JObject();
        }
    }
}
