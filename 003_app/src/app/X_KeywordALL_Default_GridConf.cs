using DevExpress.XtraGrid.Views.Grid;

namespace app
{
    /// <summary>
    /// 关键词总表的列配置
    /// </summary>
    public class X_KeywordALL_Default_GridConf
    {
        public X_KeywordALL_Default_GridConf(GridView view, double width)
        {
        }
    }
}
