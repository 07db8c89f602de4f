using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using BaiduIndexApp.Tools;
using dalmetia;

namespace app
{
    /// <summary>
    /// 列配置存在用户配置中本页一节的结果表格配置（需求图谱、人群属性）
    /// </summary>
    public abstract class BaiduIndex_UserConf_GridConf<TModel, TBll> : BaiduIndex_Default_GridConf<TModel, TBll>, IGridConfBase where TModel : class where TBll : alvonor.SQLite_BaseBLL<TModel>, new()
    {
        protected BaiduIndex_UserConf_GridConf(string pageId)
        {
            PageId = pageId;
            // Construction starts from the default columns; a saved config is applied only by
            // LoadCustomConf.
            JArrGridConf = ResumeConf();
        }

        public string PageId { get; set; }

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
            // If nothing is saved, the current columns stay.
            if (!string.IsNullOrEmpty(cusConfUserStr))
            {
                ApplySavedConf(cusConfUserStr);
            }
        }

        /// <summary>
        /// 保存列表展示的用户自定义配置
        /// </summary>
        public Task<bool> SaveCustomConfAsync()
        {
            return UserConfHandler.GetIns().SaveSectionItem(PageId, GetConfText());
        }

        public bool UpdateColumnWidthByUser(string field, int width)
        {
            if (SetFieldWidth(JArrGridConf, field, width) == false)
            {
                return false;
            }
            // The save is not awaited: the width change returns at once, and a failed save is not
            // reported.
            _ = SaveCustomConfAsync();
            return true;
        }

        public List<string> GetShownFieldList()
        {
            return ShownFields(JArrGridConf);
        }
    }
}
