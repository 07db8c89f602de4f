namespace alvonor
{
    /// <summary>
    /// 查询数据层（SqlServer），BaseDAL 的基类；其成员没有调用者
    /// </summary>
    public class BQuery<T>
    {
    }
}
