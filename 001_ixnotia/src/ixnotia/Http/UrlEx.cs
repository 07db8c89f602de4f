/*
 * Declares URL helpers in groups: encoders keyed on the type of their parameter collection,
 * single-value encode and decode methods, decoders returning a NameValueCollection or a JObject,
 * and getters that take one URL string. Each public method returning a string, collection or
 * JObject returns null, and UrlExist returns true for any input, so callers get no parsed data
 * back. Private and internal helpers likewise return null, true or nothing. The static constructor
 * makes four calls in a fixed order once, before the class is first used.
 */
using System.Web;
using System.Text;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ixnotia.Http
{
    public class UrlEx
    {
        internal static UrlEx StartInfo;

        /// <summary>
        /// The three EncodeUrlParams overloads differ only in the type of the second parameter. A
        /// bare null there converts to NameValueCollection, JObject and JArray alike, so the call
        /// fails to compile as ambiguous; cast it, for example (JObject)null. Each overload returns
        /// null whatever it receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string res, System.Collections.Specialized.NameValueCollection b, System.Text.Encoding temp = null, string task2 = "")
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string config, Newtonsoft.Json.Linq.JObject pred, System.Text.Encoding @field = null, string setup2 = "")
        {
            return null;
        }
        /// <summary>
        /// The JArray returned by QueryHelper.BuildQueryJArrayOfCS has this parameter's type and so
        /// selects this overload. The body returns null for it like any other array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncodeUrlParams(string last, Newtonsoft.Json.Linq.JArray pol, System.Text.Encoding third = null, string pred2 = "")
        {
            return null;
        }

        /// <summary>
        /// Returns null for any value, encoding or trailing string, including empty ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string EncodeOneParam(string v, System.Text.Encoding second = null, string role = "")
        {
            return null;
        }
        /// <summary>
        /// AssetParameter, DestroyParameter and AwakeParameter take untyped objects and return
        /// null. Their results are typed string or JObject but carry no value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string AssetParameter(object ident, object second, object proc)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string DestroyParameter(object v, object counter, object rule)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Newtonsoft.Json.Linq.JObject AwakeParameter(object task, object cont)
        {
            return null;
        }

        /// <summary>
        /// Resolve Get form data from Http for using.
        /// </summary>
        /// <param name="setup">url string bound to Get form</param>
        /// <param name="map">null=utf-8</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Collections.Specialized.NameValueCollection DecodeUrlParams(string setup, System.Text.Encoding map = null)
        {
            // Returns null for every input, including a null encoding. A caller that indexes the
            // result throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// Takes the same inputs as DecodeUrlParams but is typed to return a JObject, and returns
        /// null for every string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Newtonsoft.Json.Linq.JObject DecodeUrlParams2(string param, System.Text.Encoding attr = null)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string DecodeOneParam(string reference, System.Text.Encoding attr = null)
        {
            return null;
        }

        /// <summary>
        /// GetAbsolutePath, GetUrlFileName, AutoScheme, GetBaseUrl, GetHostName and GetDomain each
        /// return null for any URL. Chaining them, as in GetDomain(GetBaseUrl(u)), passes null
        /// along, so callers must check each result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetAbsolutePath(string v)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetUrlFileName(string config)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string AutoScheme(string param, bool updatecont = false)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetBaseUrl(string key)
        {
            return null;
        }

        /// <summary>
        /// The second argument defaults to the string "https:", and the body returns null
        /// regardless of either argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Formated(string def, string cont = "https:")
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetHostName(string key)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDomain(string spec)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any string, including null, empty or malformed ones, so this method
        /// never yields false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool UrlExist(string last)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UrlEx()
        {
        }
        /// <summary>
        /// Runs once, before first use, in this order: InterruptObject, CalcInfo, PrepareInfo,
        /// NewCreator; CalcInfo and PrepareInfo have empty bodies. The first and last calls also
        /// appear in the QueryHelper and RequestEx static constructors, so each of the three
        /// classes' first use runs them again. If any call throws, every later use of UrlEx fails
        /// with TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static UrlEx()
        {
            ixnotia.Classes.DispatcherExporterClass.InterruptObject();
            CalcInfo();
            PrepareInfo();
            ixnotia.States.PoolInvocationStatus.NewCreator();
        }

        /// <summary>
        /// The internal helpers from here on take object or bool arguments and return null, true or
        /// nothing. WriteInfo returns null rather than a UrlEx instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PostInfo(object b, object c)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResolveInfo(int reference_Low)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AwakeInfo(object b)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ViewInfo(object b, object c, object e)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PrintInfo()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static UrlEx WriteInfo()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CloneInfo(object b)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PopInfo(object b, object c, object e)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InvokeInfo(object b)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StopInfo(object b)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CollectInfo(object b, object c)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ResetInfo(bool isfirst)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConnectInfo(object b, object c)
        {
            return true;
        }

        /// <summary>
        /// PrepareInfo and CalcInfo are called from the static constructor, CalcInfo first.
        /// CustomizeInfo, though it sits between them in the class, is not part of that sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrepareInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CustomizeInfo()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CalcInfo()
        {
        }
    }
}
