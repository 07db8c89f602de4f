namespace alvonor
{
    /// <summary>
    /// SQLite 的限制
    /// </summary>
    public class ESQLite
    {
        /// <summary>
        /// 一条语句最多的参数个数（SQLITE_MAX_VARIABLE_NUMBER 的旧默认值）
        /// </summary>
        public const int sqliteParamMax = 999;
    }
}
