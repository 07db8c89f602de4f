using System;
using System.Text.RegularExpressions;

namespace ixnotia.Util
{
    /// <summary>
    /// 字符串Hex加密/解密算法
    /// </summary>
    public class HexEncrypt
    {
        #region 相关方法

        /// <summary>
        /// 转义字符的加密
        /// </summary>
        /// <param name="value">待加密的字符串</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Enc_HexEscapeSeq(string value)
        {
            // Each match is replaced by a decimal character entity built from the first character
            // of group 1, so '<' becomes &#60;.
            return RegexZQ.Replace(value, new MatchEvaluator(match =>
            {
                string val = match.Groups[1].Value;
                // Only the first UTF-16 code unit is used, so any further characters in the group
                // are dropped.
                return "&#" + ((int)val[0]) + ";";
            }));
        }

        /// <summary>
        /// 转义字符的解密
        /// </summary>
        /// <param name="value">待解密的字符串</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Dec_HexEscapeSeq(string value)
        {
            // Regex.Unescape expands backslash escapes and throws ArgumentException on a malformed
            // one. The decimal character entities written by Enc_HexEscapeSeq are then turned back
            // into their characters.
            return Regex.Replace(Regex.Unescape(value), "&#(\\d+);", match => ((char)int.Parse(match.Groups[1].Value)).ToString());
        }
        #endregion
    }
}
