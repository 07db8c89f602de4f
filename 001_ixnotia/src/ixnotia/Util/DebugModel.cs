/*
 * Debug-only hooks for printing an object's properties and a list. Calls to either method are
 * compiled only where the calling code defines DEBUG or TRACE.
 */
using System.Collections.Generic;
using ixnotia.Util;
using Newtonsoft.Json;

namespace ixnotia.Util
{
    public class DebugModel
    {
        /// <summary>
        /// Conditional removes each call, including evaluation of its arguments, when the caller
        /// defines neither symbol; NoInlining keeps the method from being inlined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG"), System.Diagnostics.Conditional("TRACE"),System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PrintProperties<T>(T v, string second = "0", string consumer = "")
        {

        }

        /// <summary>
        /// 直接拿T转
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG"), System.Diagnostics.Conditional("TRACE")]
        public static void PrintList<T>(List<T> instance, string cust = "")
        {

        }
    }

}
