namespace ixnotia.Http
{
    /// <summary>
    /// 请求参数
    /// </summary>
    public class HttpItem
    {
    }
}
