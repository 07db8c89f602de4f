using DataCollect.Models;

namespace app
{
    /// <summary>
    /// 百度人群属性（年龄与性别）的表格配置：列配置存在用户配置中本页的一节
    /// </summary>
    public class BaiduSocialAge_Default_GridConf : BaiduIndex_UserConf_GridConf<BaiduSocialAgeModel, BaiduSocialIndexBLL_Age>
    {
        /// <summary>
        /// The name passed to the base selects this page's section in the user configuration.
        /// </summary>
        public BaiduSocialAge_Default_GridConf() : base("BaiduSocialAge_Default_Grid_Conf")
        {
        }
    }
}
