/*
 * Turns the query part of a URL into sorted name=value entries, either as a JArray of one-property
 * JObjects or as a bracketed string assembled by JoinStrings. Each builder cuts the URL after its
 * first '?', splits the rest on '&' and sorts the pieces before emitting them. The two CS-named
 * builders sort ordinally, and the Python-named one sorts case-insensitively under the current
 * culture. Names and values are never URL-decoded. A static constructor runs four setup calls once
 * before first use, and the other private and internal members return fixed values or do nothing.
 */
using System;
using System.Web;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;


namespace ixnotia.Http
{
    public partial class QueryHelper
    {
        private static QueryHelper ForgotOrder;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Newtonsoft.Json.Linq.JArray BuildQueryJArrayOfCS(string url)
        {
            var parameters = new List<string> ();
            // Without a '?' the whole string is taken as the query, and any later '?' characters
            // stay inside values.
            var queryStart = url.IndexOf("?");
            if (queryStart > -1)
            {
                url = url.Substring(queryStart + 1);
            }

            // Empty pieces from '&&' or a trailing '&' are kept, and a '#fragment' stays attached
            // to the last piece.
            var parts = url.Split('&');

            foreach (var part in parts)
            {
                parameters.Add(part);
            }

            // Ordinal order compares the UTF-16 code units of the whole 'name=value' text,
            // independent of culture. So 'B=1' precedes 'a=1', and 'a=2' precedes 'ab=1' because
            // '=' is below 'b'.
            parameters.Sort(string.CompareOrdinal);

            Newtonsoft.Json.Linq.JArray map = new Newtonsoft.Json.Linq.JArray();

            foreach(var parameter in parameters)
            {
                // A fresh object per pair lets 'a=1&a=2' become two separate objects instead of
                // clashing inside one.
                Newtonsoft.Json.Linq.JObject res = new Newtonsoft.Json.Linq.JObject();
                // The split is at the first '=', so 'q=a=b' gives name 'q' and value 'a=b', and
                // '=x' gives an empty name.
                var separator = parameter.IndexOf("=");
                if (separator == -1)
                {
                    continue;
                }
                res.Add(parameter.Substring(0, separator), parameter.Substring(separator + 1));
                map.Add(res);
            }
            return map;  
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public QueryHelper()
        {
        }

        /// <summary>
        /// Runs once, before the first static access or instance creation, in the order shown, and
        /// CallOrder's body is empty. If any call throws, every later use of QueryHelper fails with
        /// TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static QueryHelper()
        {
            ixnotia.Classes.DispatcherExporterClass.InterruptObject();
            ixnotia.Classes.DispatcherExporterClass.DefineObject();
            CallOrder();
            ixnotia.States.PoolInvocationStatus.NewCreator();
        }
        /// <summary>
        /// Unlike the JArray builder, this one keeps every piece, including empty ones and ones
        /// without '='. The pieces go unparsed to JoinStrings after the opening '[', and TrimEnd
        /// then strips all trailing commas before ']' is added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildQueryListOfCS(string url)
        {
            var parameters = new List<string>();
            var queryStart = url.IndexOf("?");
            if (queryStart > -1)
            {
                url = url.Substring(queryStart + 1);
            }

            var parts = url.Split('&');

            foreach (var part in parts)
            {
                parameters.Add(part);
            }

            parameters.Sort(string.CompareOrdinal);

            string result = "[";

            result = JoinStrings(result, parameters);

            result = result.TrimEnd(',') + "]";

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildQueryListOfPython(string url)
        {
            var parameters = new List<string>();
            var queryStart = url.IndexOf("?");
            if (queryStart > -1)
            {
                url = url.Substring(queryStart + 1);
            }

            var parts = url.Split('&');

            foreach (var part in parts)
            {
                parameters.Add(part);
            }
            // Exchange sort: pass i swaps in any later piece that compares lower, leaving the
            // smallest remaining piece at i, in about n²/2 comparisons. The order can differ
            // between thread cultures. Example 'b=2','A=1','a=0': pass 0 gives 'A=1','b=2','a=0'
            // and then 'a=0','b=2','A=1', since '0' < '1' once case is ignored. Pass 1 gives
            // 'a=0','A=1','b=2', whereas the ordinal sort would give 'A=1','a=0','b=2'.
            for (int i = 0; i < parameters.Count - 1; i++)
            {
                for (int j = i + 1; j < parameters.Count; j++)
                {
                    int comparison = string.Compare(parameters[j], parameters[i], StringComparison.CurrentCultureIgnoreCase);
                    if (comparison < 0)
                    {
                        var temp = parameters[i];
                        parameters[i] = parameters[j];
                        parameters[j] = temp;
                    }
                }
            }

            string result = "[";

            result = JoinStrings(result, parameters); 

            result = result.TrimEnd(',') + "]"; 

            return result;   
        }

        /// <summary>
        /// This and the internal members after it ignore their arguments and return a fixed null,
        /// true or 0, or do nothing. SortParameter takes no part in the sorting above. Only
        /// CallOrder is invoked in this class, from the static constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string SortParameter(object ident)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string StartParameter(object task)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RemoveOrder(object b)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LogoutOrder(int reference_Low)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CompareOrder(object b, object c)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UpdateOrder()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static QueryHelper DestroyOrder()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertOrder(object b)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReflectOrder(object b)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int PublishOrder(object b)
        {
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InitOrder(object b, object c, object e)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ComputeOrder(object b, char col)
        {
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallOrder()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetupOrder()
        {
        }
    }
}
