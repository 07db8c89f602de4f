/*
 * Maps a SQLite column type name to a C# type name; the body as shown returns null for every
 * input.
 */
using System.Runtime.CompilerServices;

namespace alvonor
{
    public class SQLiteTypeHelper
    {
        /// <summary>
        /// 转成C#数据类型
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ChangeToCSharpType(string res)
        {
            return null;
        }
    }
}
