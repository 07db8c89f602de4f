using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using BaiduIndexApp.Tools;
using DataCollect.Models;
using dalmetia;

namespace app
{
    /// <summary>
    /// 百度需求图谱的表格配置：列配置存在用户配置中本页的一节
    /// </summary>
    public class BaiduGraphIndex_Default_GridConf : BaiduIndex_Default_GridConf<BaiduGraphIndexModel, BaiduGraphIndexBLL>, IGridConfBase
    {
        public BaiduGraphIndex_Default_GridConf()
        {
            JArrGridConf = ResumeConf();
        }

        public string PageId { get; set; } = "BaiduGraphIndex_Default_Grid_Conf";

        public JArray JArrGridConf { get; set; }

        public JArray ResumeConf()
        {
            return DefaultConf();
        }

        /// <summary>
        /// 重新加载展示列的配置：用户配置中保存了本页的一节时采用它
        /// </summary>
        public void LoadCustomConf()
        {
            var cusConfUserStr = LocalUserConfHandler.GetIns().GetSectionItem(PageId);
            if (!string.IsNullOrEmpty(cusConfUserStr))
            {
                ViewInfo(cusConfUserStr);
            }
        }

        /// <summary>
        /// 保存列表展示的用户自定义配置
        /// </summary>
        public Task<bool> SaveCustomConfAsync()
        {
            return UserConfHandler.GetIns().SaveSectionItem(PageId, FlushInfo());
        }

        public bool UpdateColumnWidthByUser(string field, int width)
        {
            if (SetFieldWidth(JArrGridConf, field, width) == false)
            {
                return false;
            }
            _ = SaveCustomConfAsync();
            return true;
        }

        public List<string> GetShownFieldList()
        {
            return ShownFields(JArrGridConf);
        }
    }
}
