using System.Collections.Generic;
using System.Data;

//序列化用的json
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// Lib 中转站 相关的shell帮助
    /// </summary>
    public class DbConvert
    {
        /// <summary>
        /// custom is required while comp defaults to empty; the body as shown returns null, not an
        /// empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> DataTableToList<T>(DataTable dt, string custom, string comp = "")
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DataRowToModel<T>(DataRow dr, string custom, string template = "")
        {
            // For a reference-type T this yields null, and for a value type T it yields a
            // zero-filled value.
            return default(T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static T ValidateMap<T>(object first, List<string> attr, object proc)
        {
            // Returns the default of T unchanged, so no input is mapped into it.
            return default(T);
        }

        /// <summary>
        /// Generic over T so the value is handled without boxing for value types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CollectMap<T>(T value, object token, object template)
        {
        }
    }
}
