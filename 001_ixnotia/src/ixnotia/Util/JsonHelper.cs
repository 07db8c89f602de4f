/*
 * Thin wrappers over Json.NET that parse, print, copy and convert between strings, JObject/JArray,
 * dictionaries and typed lists. Each method calls the library directly and keeps no state. The
 * column helpers use StrToJArray and JArrayToList to read their JSON-encoded constant lists.
 * DeepCopy is an instance method and needs an instance, while all other members are static.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class JsonHelper
    {
        /// <summary>
        /// The copy is made by printing to text and parsing it back, so the result shares no tokens
        /// with the input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JObject DeepCopy(JObject jsnObj)
        {
            string jsnStr = jsnObj.ToString();
            return JObject.Parse(jsnStr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JArray DeepCopy(JArray jsnArr)
        {
            string jsnStr = jsnArr.ToString();
            return JArray.Parse(jsnStr);
        }

        /// <summary>
        /// Parsing first means invalid JSON throws here, and valid input comes back re-indented by
        /// JToken.ToString's default indented layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatJson(string strJson)
        {
            return JToken.Parse(strJson).ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatJson(JToken jToken)
        {
            return jToken.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatJsonCustomIndent(JToken jToken)
        {
            // No converters are passed, so the output matches FormatJson(JToken).
            return jToken.ToString(Formatting.Indented, new JsonConverter[] { });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatOrderedJson(JObject jsnObj)
        {
            return jsnObj.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Dumps(JToken jToken)
        {
            return jToken.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(JObject jsnRoot)
        {
            Console.WriteLine(jsnRoot.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(JArray jsnArr)
        {
            Console.WriteLine(jsnArr.ToString());
        }

        /// <summary>
        /// The top level must be a JSON object, or Parse throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, object> StrToDict(string strJson)
        {
            // parse json
            JObject jsn = JObject.Parse(strJson);

            // serialize it to dict
            return jsn.ToObject<Dictionary<string, object>>();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DictToStr(Dictionary<string, object> dct)
        {
            // FromObject serializes the dictionary, so each value must be serializable, and each
            // key becomes a property name.
            JObject jsonObj = JObject.FromObject(dct);
            return jsonObj.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject DictToJObject(Dictionary<string, object> dct)
        {
            return JObject.FromObject(dct);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, object> JObjectToDict(JObject jsnObj)
        {
            return jsnObj.ToObject<Dictionary<string, object>>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject StrToJObject(string strJson)
        {
            return JObject.Parse(strJson);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray StrToJArray(string strJson)
        {
            return JArray.Parse(strJson);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JObjectToStr(JObject jsnObj)
        {
            return jsnObj.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JArraytoStr(JArray jsnArr)
        {
            return jsnArr.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray ListToJArray(List<string> lst)
        {
            return JArray.FromObject(lst);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray ListToJArray(List<int> lst)
        {
            return JArray.FromObject(lst);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray ListToJArray(List<long> lst)
        {
            return JArray.FromObject(lst);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray ListToJArray(List<JObject> lst)
        {
            return JArray.FromObject(lst);
        }

        /// <summary>
        /// Each element is converted to a string, so [1,"a"] gives ["1","a"], while an object or
        /// array element makes ToObject throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> JArrayToList(JArray jsnArr)
        {
            return jsnArr.ToObject<List<string>>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<int> JArrayToInt32List(JArray jsnArr)
        {
            // Elements must be whole numbers that fit the target type; strings such as "5" are
            // converted, and values too large for it throw.
            return jsnArr.ToObject<List<int>>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<long> JArrayToInt64List(JArray jsnArr)
        {
            return jsnArr.ToObject<List<long>>();
        }

        /// <summary>
        /// With no arguments an empty object is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject Union(params JObject[] jobj_lst)
        {
            JObject result = new JObject();
            foreach (JObject jobj in jobj_lst)
            {
                // Objects merge left to right, so later values win for the same key and nested
                // objects merge recursively. Arrays merge by index, and null values in later
                // inputs are skipped. For example, {"a":1,"l":[1,2]} then {"a":2,"l":[3],"b":null}
                // gives {"a":2,"l":[3,2]}.
                result.Merge(jobj,
                             new JsonMergeSettings
                             {
                                 MergeArrayHandling = MergeArrayHandling.Merge,
                                 MergeNullValueHandling = MergeNullValueHandling.Ignore
                             });
            }
            return result;
        }



    }
}
