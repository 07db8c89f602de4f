namespace dalmetia
{
    /// <summary>
    /// 回访单的字段名和权限号
    /// </summary>
    public class S_SALEBILL
    {
        /// <summary>
        /// 回访权限
        /// </summary>
        public const string RBILLRIGHTID = "RBILLRIGHTID";

        /// <summary>
        /// 单据状态
        /// </summary>
        public const string BILLSTAT = "BILLSTAT";
    }
}
