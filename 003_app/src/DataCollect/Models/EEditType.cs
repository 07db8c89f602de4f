namespace DataCollect.Models
{
    /// <summary>
    /// 文件操作类型
    /// </summary>
    public enum EEditType
    {
        Import = 1,
        Export = 2,
    }
}
