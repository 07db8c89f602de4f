namespace DataCollect.Models
{
    /// <summary>
    /// 键值
    /// </summary>
    public class EValue
    {
        /// <summary>
        /// Display text; any code comparing a status with it must use this exact string.
        /// </summary>
        public const string Const_VALUE_BAIDU_COLLECT_SUCCESS = "采集成功";
    }
}
