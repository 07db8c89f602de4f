namespace app
{
    /// <summary>
    /// 搜索指数表格的列配置记录
    /// </summary>
    public class BaiduSearchIndex_Search
    {
        public int Id { get; set; }
        public string nickname { get; set; }
        public string ident { get; set; }
        public string grid { get; set; }
        /// <summary>
        /// Being decimal, versions compare exactly, with no float rounding.
        /// </summary>
        public decimal grid_version { get; set; }
    }
}
