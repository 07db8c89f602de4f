namespace alvonor
{
    /// <summary>
    /// 数据表的约定列名
    /// </summary>
    public class DBSettings
    {
        /// <summary>
        /// 逻辑删除标记列：1 有效，0 已删除；表没有此列时只做物理删除
        /// </summary>
        public static string IsDeleted { get; } = "BST_IsDeleted";

        /// <summary>
        /// 记录的根标识列
        /// </summary>
        public static string RootIdName { get; } = "bstautoid";
    }
}
