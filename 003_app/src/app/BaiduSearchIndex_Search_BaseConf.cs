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
                return pageType != null && s_Confs.TryGetValue(pageType, out var conf) ? conf : null;
            }
        }

        /// <summary>
        /// 生成基础列
        /// </summary>
        public void CollectVisitorBaseConf()
        {
            JArrBaseConf = new JArray();
        }
    }
}
