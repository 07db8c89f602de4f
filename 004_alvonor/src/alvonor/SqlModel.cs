namespace alvonor
{
    /// <summary>
    /// 执行sql语句需要的参数（SqlServer）；只作为 CreateSql、IDbCommandHelper 的类型出现
    /// </summary>
    public class SqlModel
    {
    }
}
