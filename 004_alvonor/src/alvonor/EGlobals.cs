namespace alvonor
{
    /// <summary>
    /// 全局值类型；只在 SQLite_CreateSql 的参数填充里作比较用
    /// </summary>
    public enum EGlobals
    {
    }
}
