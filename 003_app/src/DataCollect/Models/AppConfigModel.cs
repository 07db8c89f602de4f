using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;
using DataCollect.Helper;

namespace DataCollect.Models
{
    /// <summary>
    /// 程序配置（程序旁的 settings.json）：构造时读取，Update 时写回
    /// </summary>
    public class AppConfigModel
    {
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static string SettingsFile { get; set; } = Path.Combine(SystemHelper.AppPath, "settings.json");

        // 数据库文件名（相对程序目录）
        public string SqliteDbName { get; set; } = "data.db";

        // 指数服务地址
        public string IndexServiceUrl { get; set; }

        // 软件服务（授权、事件）地址
        public string VendorServerUrl { get; set; }

        // 边框颜色
        public Color m_FrameColor { get; set; }

        // 窗体皮肤：0 默认，1 Sharp，2 表体，3 背景
        public int sSkin { get; set; }

        // 百度登录错误次数
        public int nBaiduErrorCount { get; set; }

        // 列表型配置：编码 → 逗号分隔的值
        public Dictionary<string, string> ConfigList { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Every new instance reads the file; properties absent from it keep their defaults, e.g.
        /// SqliteDbName stays data.db.
        /// </summary>
        public AppConfigModel()
        {
            if (File.Exists(SettingsFile))
            {
                // Invalid JSON throws here, which makes ConstDef's static initializer fail.
                JsonConvert.PopulateObject(File.ReadAllText(SettingsFile), this);
            }
        }

        /// <summary>
        /// 保存到配置文件
        /// </summary>
        public void Update()
        {
            // Only this class's properties are written, so keys in the file that it does not
            // declare are dropped.
            File.WriteAllText(SettingsFile, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
