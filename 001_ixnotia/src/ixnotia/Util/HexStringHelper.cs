/*
 * Converts a byte array into an uppercase hexadecimal string, two characters per byte with the
 * high nibble first.
 */
using System;
using System.Text;

namespace ixnotia.Util
{
    /// <summary>
    /// 转换数组到Hex字符串帮助类
    /// </summary>
    public class HexStringHelper
    {
        /// <summary>
        /// byte[] 转换成16进制串
        /// <para>不支持Unicode5.2.*.FFFF</para>
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string ToHexString(byte[] data)
        {
            StringBuilder str = new StringBuilder();
            // An empty array gives an empty string; a null array throws when the loop starts.
            foreach (var item in data)
            {
                // Shifting right by 4 gives the high nibble and masking with 0x0F gives the low
                // one: 0xA7 becomes "A" then "7".
                str.Append(ToHexChar((byte)(item >> 4)));
                str.Append(ToHexChar((byte)(item & 0x0F)));
            }

            return str.ToString().ToUpper();
        }

        /// <summary>
        /// 将半个字节转换为一个16进制字符
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static char ToHexChar(byte b)
        {
            // Values 0 to 9 map to '0' to '9' and 10 to 15 map to 'A' to 'F'; it is only called
            // with values from 0 to 15.
            return (char)(b > 9 ? b - 10 + 'A' : b + '0');
        }
    }
}
