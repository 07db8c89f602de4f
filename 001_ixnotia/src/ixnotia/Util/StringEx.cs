using System;

namespace ixnotia.Util
{
    public class StringEx
    {
        /// <summary>
        /// 距离目标时间还剩多少秒（目标已过则为负数）
        /// </summary>
        public static int GetPassSeconds(DateTime target)
        {
            // Ceiling rounds up, e.g. 1.2 seconds left gives 2 and -1.5 gives -1.
            return (int)Math.Ceiling((target - DateTime.Now).TotalSeconds);
        }
    }
}
