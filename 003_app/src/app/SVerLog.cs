/*
 * Holds one version's release notes and formats them as display text.
 */
using System.Collections.Generic;
using System.Linq;

namespace app
{
    public class SVerLog {
        /// <summary>
        /// 版本号;
        /// </summary>
        public string sVersion { get; set; }

        /// <summary>
        /// 发布时间;
        /// </summary>
        public string sPublishDate { get; set; }
        /// <summary>
        /// 日志内容列表;
        /// </summary>
        public List<string> ItemList { get; set; }

        public SVerLog(string version, string publishDate, List<string> itemList) {
            this.sVersion = version;
            this.sPublishDate = publishDate;
            this.ItemList = itemList;
        }

       
        public override string ToString() {
            // Version "1.2", date "x" and items ["a","b"] give "1.2(x):\n。a。\n\n。b。"; an empty
            // list leaves only the header line, and a null list throws.
            string item = string.Join("\n\n", this.ItemList.Select(i => string.Format("。{0}。", i)));
            return $"{this.sVersion}({this.sPublishDate}):\n{item}";
        }
    }


    
}
