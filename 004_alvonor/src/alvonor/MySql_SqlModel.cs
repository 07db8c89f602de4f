namespace alvonor
{
    /// <summary>
    /// 执行sql语句需要的参数（MySql）；只作为 IDbCommandHelper 的类型出现
    /// </summary>
    public class MySql_SqlModel
    {
    }
}
