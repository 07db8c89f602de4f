using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using dalmetia;

namespace app
{
    public class BaiduGraphIndex_Default_GridConf : IGridConfBase
    {
        public string PageId { get; set; } = "BaiduGraphIndex_Default_Grid_Conf";

        public JArray JArrGridConf { get; set; }

        public JArray ResumeConf()
        {
            return JArrGridConf;
        }

        public void LoadCustomConf()
        {
        }

        public Task<bool> SaveCustomConfAsync()
        {
            return Task.FromResult(true);
        }

        public bool UpdateColumnWidthByUser(string field, int width)
        {
            return true;
        }

        public List<string> GetShownFieldList()
        {
            return new List<string>();
        }

        #region 结果表格
        /// <summary>
        /// 表格显示明细
        /// </summary>
        public bool GridViewDetailView { get; set; }

        /// <summary>
        /// 显示查询记录的数据
        /// </summary>
        public void OnQueryData(long queryId)
        {
        }

        /// <summary>
        /// 清空表格
        /// </summary>
        public void CleanEvent()
        {
        }

        /// <summary>
        /// 表格数据导出到 Excel 文件
        /// </summary>
        public void ExportWriteExcel(string path, string fileName)
        {
        }
        #endregion
    }
}
