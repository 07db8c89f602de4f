using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace app
{
    /// <summary>
    /// 搜索指数表格的基础列（由模型的属性生成）
    /// </summary>
    public class BaiduSearchIndex_Search_BaseConf
    {
        /// <summary>
        /// The map is shared by all instances, so every access takes the lock.
        /// </summary>
        static readonly Dictionary<Type, BaiduSearchIndex_Search_BaseConf> s_Confs = new Dictionary<Type, BaiduSearchIndex_Search_BaseConf>();

        readonly Type m_PageType;

        public BaiduSearchIndex_Search_BaseConf(Type pageType)
        {
            m_PageType = pageType;
        }

        public JArray JArrBaseConf { get; private set; }

        public static BaiduSearchIndex_Search_BaseConf GetRef(Type pageType)
        {
            lock (s_Confs)
            {
                // A null type, or one whose columns were never built, returns null.
                return pageType != null && s_Confs.TryGetValue(pageType, out var conf) ? conf : null;
            }
        }

        /// <summary>
        /// 生成基础列：搜索指数模型的每个字段一列（记录自身的字段除外），标题为字段的备注
        /// </summary>
        public void BuildBaseConf()
        {
            JArrBaseConf = new JArray();
            foreach (JToken j in BaiduIndex_Default_GridConf<DataCollect.Models.BaiduSearchIndexModel, BaiduSearchIndexBLL>.DefaultConf())
            {
                // Maps the default column fields to this format: reference goes to ident and
                // MappingName, title to key, and width to FieldWidth.
                JArrBaseConf.Add(new JObject { ["active"] = true, ["ident"] = j["reference"], ["key"] = j["title"], ["MappingName"] = j["reference"], ["FieldWidth"] = j["width"] });
            }
            // The config is registered after its columns are built. A later build for the same
            // page type replaces the entry.
            if (m_PageType != null)
            {
                lock (s_Confs)
                {
                    s_Confs[m_PageType] = this;
                }
            }
        }
    }
}
