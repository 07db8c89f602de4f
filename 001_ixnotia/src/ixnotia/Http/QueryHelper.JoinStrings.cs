using System.Collections.Generic;

namespace ixnotia.Http
{
    public partial class QueryHelper
    {
        /// <summary>
        /// 把每个参数加引号、以逗号结尾接到 head 后面
        /// </summary>
        static string JoinStrings(string head, List<string> parameters)
        {
            foreach (var parameter in parameters)
            {
                // Every item keeps a trailing comma, e.g. head [ with a, b gives ["a","b",.
                head += "\"" + parameter + "\",";
            }
            return head;
        }
    }
}
