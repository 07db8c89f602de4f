namespace DataCollect.Models
{
    /// <summary>
    /// 数量限制
    /// </summary>
    public class EHint
    {
        // 批量关键词最多个数
        public const int Const_BAIDUINDEX_SINGLE_TAG_MAX_COUNT = 5;
    }
}
