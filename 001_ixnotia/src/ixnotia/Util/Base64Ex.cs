/*
 * Converts strings to and from Base64 in two schemes. By default each character becomes one
 * ISO-8859-1 byte before standard Base64 is applied. With custom set to false, the text is UTF-8
 * encoded and the Base64 is made URL-safe. A string must be decoded with the same custom flag it
 * was encoded with.
 */
#region 

using System;
using System.Collections.Generic;
using System.Text;

#endregion

namespace ixnotia.Util
{
    /// <summary>
    /// Base64 加密扩展
    /// </summary>
    public class Base64Ex
    {
        /// <summary>
        /// encode
        /// </summary>
        /// <param name="v"></param>
        public static string Encode(string v, bool custom = true)
        {
            // 自定义编码
            if (custom)
            {
                // ISO-8859-1 holds one byte per character, so characters beyond U+00FF are
                // replaced with '?' and do not survive a round trip.
                var encoding = Encoding.GetEncoding("ISO-8859-1");
                byte[] bytes = encoding.GetBytes(v);
                return Convert.ToBase64String(bytes);
            }

            // 编码 base64
            return base64_std_encode(v);
        }


        /// <summary>
        /// decode
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string Decode(string v, bool custom = true)
        {
            // 自定义解码
            if (custom)
            {
                var encoding = Encoding.GetEncoding("ISO-8859-1");
                byte[] buffer = Convert.FromBase64String(v);
                return encoding.GetString(buffer);
            }

            // 解码 base64
            return base64_std_decode(v);
        }

        /// <summary>
        /// The two substitutions never overlap, so the order in which the dictionary is enumerated
        /// does not change the result.
        /// </summary>
        private static Dictionary<string, string> m_UrlSafeMap = new Dictionary<string, string>()
        {
            { "+", "-" },
            { "/",  "_" },
        };


        // 编码 base64
        public static string base64_std_encode(string str)
        {
            byte[] b = Encoding.UTF8.GetBytes(str);
     
            string result = Convert.ToBase64String(b);

            foreach (var pair in m_UrlSafeMap)
            {
                // For example, Base64 "+/8=" becomes "-_8="; the '=' padding is kept.
                result = result.Replace(pair.Key, pair.Value);
            }

            return result;
        }


        // 解码 base64
        public static string base64_std_decode(string str)
        {
            foreach (var pair in m_UrlSafeMap)
            {
                str = str.Replace(pair.Value, pair.Key);
            }
     
            byte[] bytes = Convert.FromBase64String(str);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
