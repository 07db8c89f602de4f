/*
 * Extension methods convert between generic lists and Newtonsoft JArray, in both directions and in
 * element order, and copy JObject and JArray trees. The two DeepCopy overloads call each other, so
 * each nested object or array is rebuilt level by level. Any other token is handed straight to the
 * new container's Add.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace ixnotia.Util
{
    public static class JsonExtensions_Convert
    {
        public static JArray ToJArray(this List<string> value)
        {
            JArray res = new JArray();
            foreach (string item in value)
            {
                res.Add(item);
            }
            return res;
        }

        public static JArray ToJArray(this List<int> value)
        {
            JArray res = new JArray();
            foreach (int item in value)
            {
                res.Add(item);
            }
            return res;
        }

        public static JArray ToJArray(this List<long> value)
        {
            JArray res = new JArray();
            foreach (long item in value)
            {
                res.Add(item);
            }
            return res;
        }

        public static JArray ToJArray(this List<JObject> value)
        {
            JArray res = new JArray();
            foreach (JObject item in value)
            {
                // Json.NET's Add clones a token that already belongs to another container, so
                // objects still held by a parent end up copied rather than moved.
                res.Add(item);
            }
            return res;
        }

        public static List<T> ToListEx<T>(this JArray value)
        {
            List<T> res = new List<T>();
            foreach (JToken item in value)
            {
                // ToObject<T> throws when a token cannot be converted to T, so one bad element
                // fails the whole list.
                res.Add(item.ToObject<T>());
            }
            return res;
        }

        public static List<string> ToStringList(this JArray value)
        {
            List<string> res = new List<string>();
            foreach (JToken item in value)
            {
                // Value<string> expects each element to be a value token; a nested object or array
                // element throws InvalidCastException.
                res.Add(item.Value<string>());
            }
            return res;
        }

        /// <summary>
        /// 数组转换成int集合
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static List<int> ToInt32List(this JArray value)
        {
            List<int> res = new List<int>();
            foreach (JToken item in value)
            {
                // A value token is converted to int, so an element such as "12" becomes 12. Nested
                // objects or arrays throw as in ToStringList.
                res.Add(item.Value<int>());
            }
            return res;
        }
    }

    /// <summary>
    /// 深拷贝.扩展方法 
    /// </summary>
    public static class JsonExtensions_DeepCopy
    {
        /// <summary>
        /// 复制Object
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static JObject DeepCopy(this JObject value)
        {
            JObject o = new JObject();
            foreach (KeyValuePair<string, JToken> item in value)
            {
                // Objects and arrays recurse into new instances, so edits to the copy's nested
                // containers do not reach the source.
                if (item.Value is JObject)
                {
                    o.Add(item.Key, ((JObject)item.Value).DeepCopy());
                }
                else if (item.Value is JArray)
                {
                    o.Add(item.Key, ((JArray)item.Value).DeepCopy());
                }
                else if (item.Value is JValue)
                {
                    // Leaf values are passed to Add as they are. Because this value already has
                    // the source object as its parent, Add stores a clone and the source keeps its
                    // own value.
                    o.Add(item.Key, item.Value);
                }
                else
                {
                    o.Add(item.Key, item.Value);
                }
            }

            return o;
        }

        /// <summary>
        /// 复制Array
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static JArray DeepCopy(this JArray item)
        {
            JArray o = new JArray();
            foreach (JToken token in item)
            {
                if (token is JObject)
                {
                    o.Add(((JObject)token).DeepCopy());
                }
                else if (token is JArray)
                {
                    o.Add(((JArray)token).DeepCopy());
                }
                else if (token is JValue)
                {
                    // Values are added as they are; as in the object overload, a token still owned
                    // by the source array is cloned on Add.
                    o.Add(token);
                }
                else
                {
                    o.Add(token);
                }
            }
            return o;
        }
    }
}
