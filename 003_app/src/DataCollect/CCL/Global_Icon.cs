namespace DataCollect.CCL
{
    /// <summary>
    /// 界面提示文字与导出文件名
    /// </summary>
    public class Global_Icon
    {
        public const string Header_FileName_News = "资讯指数";
        /// <summary>
        /// Also the search-index export file name; GlobalConfig.gService_DefaultExcel is built from
        /// it when GlobalConfig loads.
        /// </summary>
        public const string Header_FileName_Add = "搜索指数";
        public const string Header_FileName_Search_Graph = "需求图谱";
        public const string Header_FileName_Social_Region = "地域分布";
        public const string Header_FileName_Social_Age = "人群属性";
        public const string Header_FileName_Social_Hobby = "兴趣分布";

        public const string Header_Conf_Baidu_Permission_Hint = "账号没有指数权限";
        public const string Header_Conf_Baidu_Login_Success = "账号登录成功";
        public const string Header_Key_Expand = "数据加载中……";

        public const string Hint_Clear_All_Data = "已清除全部导出数据";
        public const string Hint_Count_Max_Batch_Task = "批量关键词数量超过上限";
        public const string Hint_Year_Max_Count = "查询范围最多一年";

        public const string ExportToExcel_Grid_Other_Simple = "简洁模式";
        public const string ExportToExcel_Grid_Other_All = "完整模式";
    }
}
