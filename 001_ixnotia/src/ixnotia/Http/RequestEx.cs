/*
 * Declares static entry points typed to return HttpResult, each taking string arguments plus
 * optional numbers (defaults 3 and 10) and flags, alongside a set of internal helpers. Every
 * public entry point returns null whatever it is given. Every helper returns null, true or
 * nothing, so no argument is passed on to any other code. Only the static constructor calls
 * outward: it makes four calls in a fixed order, once, before the class is first used.
 */
using System.Net.Sockets;
using Newtonsoft.Json.Linq;

namespace ixnotia.Http
{
    public class RequestEx
    {
        internal static RequestEx DeleteOrder;

        /// <summary>
        /// Returns null for any input, including a null or empty first argument. A caller that
        /// reads the HttpResult without a null check throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static HttpResult DoFastGetRequest(string last, string visitor, string serv = "", int idx_visitor2 = 10, bool removesecond3 = false)
        {
            return null;
        }

        /// <summary>
        /// Behaves like DoFastGetRequest, but its third string has no default, so callers must
        /// always pass three strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static HttpResult DoFastPostRequest(string key, string visitor, string proc, int caller2_Z = 10, bool comparetoken3 = false)
        {
            return null;
        }
        /// <summary>
        /// Accepts a null or empty byte array without throwing and returns null for every buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static HttpResult DoFastPostUtf8BuffRequest(string asset, string second, byte[] proc, int no__task2 = 10, bool skippol3 = false)
        {
            return null;
        }

        /// <summary>
        /// The optional numbers bind by position, 3 before 10. Get("u", 5) therefore changes only
        /// vis_high, and a named argument such as positionc: 30 is needed to change the second
        /// number alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static HttpResult Get(string i, int vis_high = 3, int positionc = 10)
        {
            return null;
        }

        /// <summary>
        /// The last optional argument defaults to the form-urlencoded media type string. Skipping
        /// the two numbers to set it requires a named argument map3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static HttpResult Post(string ident, string map, int numtemp = 3, int next_value2 = 10, string map3 = "application/x-www-form-urlencoded")
        {
            return null;
        }
        /// <summary>
        /// Returns null for any HttpItem, including null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static HttpResult DoCommReq(string first, HttpItem vis)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RequestEx()
        {
        }
        /// <summary>
        /// Runs once, before first use, in this order: InterruptObject, then VerifyInfo and
        /// FindInfo (both empty here), then NewCreator. Unlike QueryHelper's static constructor, it
        /// makes no DefineObject call. If any call throws, every later use of RequestEx fails with
        /// TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RequestEx()
        {
            ixnotia.Classes.DispatcherExporterClass.InterruptObject();
            VerifyInfo();
            FindInfo();
            ixnotia.States.PoolInvocationStatus.NewCreator();
        }

        /// <summary>
        /// The internal helpers from here on ignore their arguments. Those returning bool always
        /// return true, and InterruptOrder returns null rather than a RequestEx instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateOrder(int reference_Low)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SearchOrder(object b, object c)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CheckOrder(object b, int previous_def)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ValidateOrder()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MapOrder(object b, object c)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ListOrder(object b)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CancelOrder(object b, object c)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SetOrder(bool isvar1)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RateOrder()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SortOrder()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RequestEx InterruptOrder()
        {
            return null;
        }

        /// <summary>
        /// Passing any PostDataType value has no effect, since the body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalculateOrder(object b, PostDataType res)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetOrder(object b, object c)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddOrder(object b, object c)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ConcatOrder(object b, object c)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void IncludeOrder(object b, object c)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RegisterOrder(object b, object c)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RevertOrder(object b, object c)
        {
        }

        /// <summary>
        /// FindInfo runs from the static constructor after VerifyInfo. Like CountInfo, both have
        /// empty bodies, so the constructor's effects come only from its two
        /// DispatcherExporterClass and PoolInvocationStatus calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FindInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CountInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VerifyInfo()
        {
        }
    }
}
