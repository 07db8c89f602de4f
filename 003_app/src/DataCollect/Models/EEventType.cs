namespace DataCollect.Models
{
    /// <summary>
    /// 上报事件类型
    /// </summary>
    public enum EEventType
    {
        // 程序错误
        PG = 1,
    }
}
