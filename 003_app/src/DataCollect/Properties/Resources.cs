using System.IO;
using System.Reflection;

namespace DataCollect.Properties
{
    /// <summary>
    /// 随程序发布的数据（嵌入资源）
    /// </summary>
    public class Resources
    {
        // 城市：名称 → {"id": 编码（行政区划代码）}
        public static string IndexCitysConf => Read("IndexCitysConf.json");

        // 省份：名称 → {"id": 编码（行政区划代码）}
        public static string IndexProvConf => Read("IndexProvConf.json");

        // 偏好设置：键 → 文本（更新日志、用户协议）
        public static string Preferences => Read("Preferences.json");

        /// <summary>
        /// Each property access reads the resource again; nothing is cached between calls.
        /// </summary>
        static string Read(string name)
        {
            // The resource name is "DataCollect.Properties." plus the file name. An unknown name
            // gives a null stream, which the reader constructor then rejects with an exception.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("DataCollect.Properties." + name))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
