namespace app
{
    /// <summary>
    /// 后台采集任务的参数
    /// </summary>
    public class BaiduIndexTaskParams
    {
        public string PARAM_BT { get; set; }
        public string PARAM_YX { get; set; }
        public string PARAM_CC { get; set; }
    }
}
