using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 保存在程序数据目录下的 json 属性文件
    /// </summary>
    public class Configs
    {
        /// <summary>
        /// 程序数据目录（IODialogHelper.GetSoftDataFullPath）下的属性文件
        /// </summary>
        public static Configs DefaultProp { get; } = new Configs(IODialogHelper.GetSoftDataFullPath());

        private readonly string m_strDir;

        public Configs(string strDir)
        {
            m_strDir = strDir;
        }

        public PropFile GetProp(string strFileName)
        {
            return new PropFile(Path.Combine(m_strDir, strFileName));
        }

        /// <summary>
        /// 一个 json 属性文件：顶层是一个对象
        /// </summary>
        public class PropFile
        {
            public string FullPath { get; }

            public PropFile(string strFullPath)
            {
                FullPath = strFullPath;
            }

            /// <summary>
            /// 读取一个属性；文件或属性不存在时为 null
            /// </summary>
            public JToken GetValue(string key)
            {
                // The file is reread on every call; a missing key gives null.
                return Read()[key];
            }

            /// <summary>
            /// 写入若干属性，其余属性保留
            /// </summary>
            public void SetParams(Dictionary<string, object> values)
            {
                // Keys not in values survive; a null value is written as JSON null, not removed.
                JObject obj = Read();
                foreach (var kv in values)
                    obj[kv.Key] = kv.Value == null ? JValue.CreateNull() : JToken.FromObject(kv.Value);
                // WriteAllText fails when the folder is missing, so it is created first.
                Directory.CreateDirectory(Path.GetDirectoryName(FullPath));
                File.WriteAllText(FullPath, obj.ToString(Formatting.Indented));
            }

            private JObject Read()
            {
                if (!File.Exists(FullPath)) return new JObject();
                // Throws if the file is not valid JSON or its top level is not an object.
                return JObject.Parse(File.ReadAllText(FullPath));
            }
        }
    }
}
