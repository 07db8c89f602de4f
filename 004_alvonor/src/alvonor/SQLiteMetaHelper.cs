using Newtonsoft.Json;
using SqlCollection;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// Every method here carries NoInlining, so each call stays a real call in stack traces and is
    /// never folded into the caller.
    /// </summary>
    public class SQLiteMetaHelper
    { 
        /// <summary>
        /// 获取数据库的表
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetTableList()
        {
            // The body as shown returns null, so callers must treat a null list as "no tables".
            return null;
        }
        /// <summary>
        /// 获取表的字段定义集合
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FieldMetaModel> GetTableFieldMetaList(string tableName)
        {
            // The body as shown returns null for any tableName, including null or empty, so callers
            // must check before iterating.
            return null;
        }
    }
}
