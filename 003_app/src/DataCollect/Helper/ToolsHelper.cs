using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DataCollect.Models;

namespace DataCollect.Helper
{
    public class ToolsHelper
    {
        /// <summary>
        /// 事件写入日志文件并提交到软件服务的事件接口（不必等待）；不抛出异常，失败返回 false
        /// </summary>
        public static Task<bool> EventCommitterExAsync(AppConfigModel settings, EEventType eventType, JObject objExtra)
        {
            //  先写日志文件，再在后台提交
            log4net.LogManager.GetLogger("dicApp.Trace").Error(eventType + " " + objExtra.ToString(Newtonsoft.Json.Formatting.None));
            // The returned task never faults: any error is logged as a warning and reported as
            // false.
            return Task.Run(() =>
            {
                try
                {
                    JObject evt = new JObject();
                    evt["App"] = ConstDef.APP_NAME;
                    evt["Type"] = eventType.ToString();
                    // Local time with no offset.
                    evt["Time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    evt["Extra"] = objExtra;
                    using (WebClient client = new WebClient())
                    {
                        client.Encoding = System.Text.Encoding.UTF8;
                        client.Headers[HttpRequestHeader.ContentType] = "application/json";
                        // Posts to "event" under VendorServerUrl; a missing or bad URL throws
                        // inside the try and yields false.
                        client.UploadString(new Uri(new Uri(settings.VendorServerUrl), "event"), evt.ToString());
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger("dicApp.Trace").Warn("event commit failed", ex);
                    return false;
                }
            });
        }

        /// <summary>
        /// 文件全路径：相对路径按程序目录展开；空路径返回 ""
        /// </summary>
        public static string _BuildFileFullPathName(string path, EEditType editType)
        {
            // Whitespace-only paths count as empty.
            if (string.IsNullOrWhiteSpace(path))
            {
                return "";
            }
            // Rooted paths are kept; relative ones hang off the program directory. GetFullPath
            // resolves "..", so "..\out" points beside the program directory.
            return Path.GetFullPath(Path.IsPathRooted(path) ? path : Path.Combine(SystemHelper.AppPath, path));
        }
    }
}
