namespace dalmetia
{
    /// <summary>
    /// 用户权限串和单据状态
    /// </summary>
    public class BSTConstString
    {
        public static BSTConstString Instance { get; } = new BSTConstString();

        /// <summary>
        /// 已结单
        /// </summary>
        public const string RBILL_STATUS_YIJIEDAN = "已结单";

        /// <summary>
        /// 当前用户的权限串
        /// </summary>
        public string UserQxStr { get; set; } = string.Empty;
    }
}
