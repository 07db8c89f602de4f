using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using dalmetia;

namespace app
{
    /// <summary>
    /// 关键词总表的列配置
    /// </summary>
    public class X_KeywordALL_Default_GridConf : IGridConfBase
    {
        #region 数据定义
        /// <summary>
        /// The setter ignores assigned values, so the id is fixed.
        /// </summary>
        public string PageId { get { return "app.X_KeywordALL_Default_GridConf"; } set { } }
        private JArray currentConf;

        public JArray JArrGridConf { get; set; }
        #endregion

        #region 构造方法和获取数据部分
        /// <summary>
        /// 为表格视图建立列配置：默认列（关键词、区域、数量）以给定宽度加到视图上
        /// </summary>
        public X_KeywordALL_Default_GridConf(GridView view, double width)
        {
            // Both properties start out as the same JArray. Editing that array affects ResumeConf,
            // but assigning a new JArrGridConf does not.
            JArrGridConf = currentConf = JArray.Parse("[{dataIndex:'sKeyword',title:'关键词',isShown:'1'},{dataIndex:'sArea',title:'区域',isShown:'1'},{dataIndex:'nCount',title:'数量',isShown:'1'}]");
            // Only "0" hides a column. An entry without isShown throws.
            foreach (JObject conf in currentConf.Where(c => c["isShown"].ToString() != "0"))
            {
                // The cast truncates the width, so 120.9 becomes 120.
                view.Columns.AddVisible(conf["dataIndex"].ToString(), conf["title"].ToString()).Width = (int)width;
            }
        }

        public JArray ResumeConf()
        {
            return currentConf;
        }

        public void LoadCustomConf()
        {
        }

        public Task<bool> SaveCustomConfAsync()
        {
            return Task.FromResult(false);
        }

        public bool UpdateColumnWidthByUser(string field, int width)
        {
            return true;
        }

        /// <summary>
        /// isShown 不为 "0" 的列的字段名，按配置顺序
        /// </summary>
        public List<string> GetShownFieldList()
        {
            // This reads currentConf through ResumeConf, not JArrGridConf.
            return ResumeConf().Where(c => c["isShown"].ToString() != "0").Select(c => c["dataIndex"].ToString()).ToList();
        }
        #endregion
    }
}
