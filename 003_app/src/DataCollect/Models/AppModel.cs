using System.Collections.Generic;

namespace DataCollect.Models
{
    public class AppModel
    {
        /// <summary>
        /// 默认的相关词列表（没有采集到相关词时使用）：空表
        /// </summary>
        public static List<string> GetBaiduRelationDefaultList()
        {
            return new List<string>();
        }
    }
}
