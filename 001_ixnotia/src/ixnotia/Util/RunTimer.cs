using System.Diagnostics;

namespace ixnotia.Util
{
    /// <summary>
    /// 计时器
    /// </summary>
    public class RunTimer : Stopwatch
    {
    }
}
