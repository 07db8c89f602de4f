using DataCollect.Models;

namespace app
{
    /// <summary>
    /// 百度需求图谱的表格配置：列配置存在用户配置中本页的一节
    /// </summary>
    public class BaiduGraphIndex_Default_GridConf : BaiduIndex_UserConf_GridConf<BaiduGraphIndexModel, BaiduGraphIndexBLL>
    {
        /// <summary>
        /// The page id names the user-config section that holds this grid's columns.
        /// </summary>
        public BaiduGraphIndex_Default_GridConf() : base("BaiduGraphIndex_Default_Grid_Conf")
        {
        }
    }
}
