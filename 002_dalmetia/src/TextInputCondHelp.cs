using System.Collections.Generic;

namespace dalmetia
{
    /// <summary>
    /// 输入条件工具类
    /// </summary>
    public class TextInputCondHelp
    {
        /// <summary>
        /// 获取输入法的所有服务关键字
        /// </summary>
        /// <param name="reqService"></param>
        /// <returns></returns>
        public static List<string> GetKeywordList(string reqService)
        {
            // reqService is not read; the same four keywords come back every time, in a new list
            // the caller may change.
            return new List<string>() { "回车", "Enter", "敲击回车后生效", "Enter后生效" };
        }
    }
}
