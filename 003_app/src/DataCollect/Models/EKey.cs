namespace DataCollect.Models
{
    /// <summary>
    /// 键名
    /// </summary>
    public class EKey
    {
        // 键=值
        public const string Const_KEY_INFO_S = "{0}={1}";
        public const string Const_KEY_INFO = "info";
        public const string Const_KEY_OTHER = "other";
        public const string Const_KEY_KEYWORD = "keyword";
        /// <summary>
        /// Same spelling as the startDate and endDate query parameters in the index service URLs.
        /// </summary>
        public const string Const_KEY_START_DATE = "startDate";
        public const string Const_KEY_END_DATE = "endDate";
    }
}
