/*
 * Groups static debug checks over DataTable, SqlDataReader and string-list inputs, each paired
 * with a List<string>, plus a check on a single table. Every method carries Conditional("DEBUG")
 * and Conditional("TRACE"), so the C# compiler drops each call, including evaluation of its
 * arguments, from callers built without either symbol defined; that needs the void return type
 * each method has. The bodies as shown are empty, so even in builds where the calls remain, none
 * inspects its input or throws.
 */
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// 数据检查工厂
    /// </summary>
    public class DataCheckFactory
    {
        /// <summary>
        /// 校验DataTable中的数据是否存在重复Id字段
        /// </summary>
        /// <param name="v"></param>
        /// <param name="ord"></param>
        [Conditional("DEBUG"), Conditional("TRACE")]
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void DoIdFieldReceved(DataTable v, List<string> ord)
        {
        }

        /// <summary>
        /// 校验SqlDataReader中的数据是否存在重复Id字段
        /// </summary>
        /// <param name="first"></param>
        /// <param name="counter"></param>
        [Conditional("DEBUG"), Conditional("TRACE")]
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void DoIdFieldReceved(System.Data.SqlClient.SqlDataReader first, List<string> counter)
        {
        }

        /// <summary>
        /// 校验 List<string> 中的数据是否存在重复Id字段
        /// </summary>
        /// <param name="v"></param>
        /// <param name="cust"></param>
        [Conditional("DEBUG"), Conditional("TRACE")]
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void DoIdFieldReceved(List<string> v, List<string> cust)
        {
        }

        /// <summary>
        /// 校验列名相同的两个 List<string>
        /// </summary>
        /// <param name="last"></param>
        /// <param name="cont"></param>
        /// <param name="dir"></param>
        [Conditional("DEBUG"), Conditional("TRACE")]
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void DoSameFieldListCheck(string last, List<string> cont, List<string> dir)
        {
        }

        /// <summary>
        /// 脏key检测
        /// </summary>
        /// <param name="table"></param>
        [Conditional("DEBUG"), Conditional("TRACE")]
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void DoDartyCheck(DataTable table)
        {
        }

        /// <summary>
        /// Private, with the same two conditions in the other order, which does not change
        /// behavior; calls to it inside this class are likewise compiled only when DEBUG or TRACE
        /// is defined.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG")]
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static void QueryMap(object item)
        {
        }
    }
}
