using System.Collections.Generic;
using System.Linq;
using DataCollect.CCL;

namespace DataCollect.Models
{
    public class AppModel
    {
        /// <summary>
        /// 默认的相关词列表：本次需求图谱中的相关词
        /// </summary>
        public static List<string> GetBaiduRelationDefaultList()
        {
            // Null graph data gives an empty list; duplicate related words appear once.
            return (GlobalConfig.gListGraphIndex ?? new List<BaiduGraphIndexModel>()).Select(o => o.sRelaKW).Distinct().ToList();
        }
    }
}
