namespace dalmetia
{
    /// <summary>
    /// 尾脚统计类型，放在统计项的 Tag 中
    /// </summary>
    public class ESummaryType
    {
        /// <summary>
        /// Consts are compiled into callers, so edits need those assemblies rebuilt.
        /// </summary>
        public const string SUM = "SUM";
        public const string AVG = "AVG";
        public const string MIN = "MIN";
        public const string MAX = "MAX";
        public const string COUNT = "COUNT";
    }
}
