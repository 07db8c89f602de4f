using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace app
{
    public static class JTokenExtensions
    {
        /// <summary>
        /// 转成布尔值：空、null 和无法识别的值为 false
        /// </summary>
        public static bool ToBool(this JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return false;
            }
            if (token.Type == JTokenType.Boolean)
            {
                return (bool)token;
            }
            string text = token.ToString().Trim();
            return text == "1" || string.Equals(text, "true", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 转成字符串：null 为 ""
        /// </summary>
        public static string ToStringEx(this JToken token)
        {
            return token == null || token.Type == JTokenType.Null ? "" : token.ToString();
        }

        /// <summary>
        /// 序列化为不缩进的 JSON
        /// </summary>
        public static string ToJson(this object value)
        {
            return JsonConvert.SerializeObject(value, Formatting.None);
        }

        /// <summary>
        /// 属性合成一个对象；同名属性以后出现的为准
        /// </summary>
        public static JObject ToJObject(this IEnumerable<JProperty> properties)
        {
            JObject obj = new JObject();
            foreach (JProperty p in properties)
            {
                obj[p.Name] = p.Value;
            }
            return obj;
        }
    }
}
