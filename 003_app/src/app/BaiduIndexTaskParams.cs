namespace app
{
    /// <summary>
    /// 后台写库任务的参数
    /// </summary>
    public class BaiduIndexTaskParams
    {
        // 关键词
        public string PARAM_BT { get; set; }
        // 区域
        public string PARAM_YX { get; set; }
        // 任务的记录数
        public string PARAM_CC { get; set; }
    }
}
