/*
 * Encrypts UTF-8 text with AES and PKCS7 padding into a Base64 string, and reverses it, using a
 * key, IV and cipher mode kept in static fields. Each Encrypt or Decrypt call builds a new
 * RijndaelManaged from the current values. A change made through AES_KEY, AES_IV or AES_MODE
 * therefore affects every later call, and text decrypts only under the same settings that
 * encrypted it.
 */
#region 

using System;
using System.Text;
using System.Security.Cryptography;

#endregion


namespace ixnotia.Util
{
    /// <summary>
    /// AES 对称加密
    /// </summary>
    public class AesEncrypt
    {
        // 密钥
        private static string m_Key = "YOUR-AES-KEY-PLACEHOLDER-32BYTES";

        // 向量
        private static string m_IV = "YOUR-AES-IV-16B!";

        // 加密格式
        private static CipherMode m_Mode = CipherMode.CBC;

        // 客户端秘钥
        public static string AES_KEY
        {
            // The key string is turned into bytes by UTF-8, so it must come to 16, 24 or 32 bytes;
            // a 32-byte key gives AES-256, and any other length makes the cipher setup throw.
            get { return m_Key; }
            set { m_Key = value; }
        }

        // 客户端向量
        public static string AES_IV
        {

            // The IV must come to exactly 16 UTF-8 bytes, the AES block size.
            get { return m_IV; }
            set { m_IV = value; }
        }

        // 客户端加密格式
        public static CipherMode AES_MODE
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }


        private static byte[] ToBytes(object value)
        {
            return Encoding.UTF8.GetBytes(Convert.ToString(value));
        }



        /// <summary>
        /// 加密辅助函数
        /// </summary>
        private static string EncryptBytes(object data)
        {
            // Anything other than a byte array, null included, yields an empty string rather than
            // an exception.
            byte[] toEncryptArray = data as byte[];
            if (toEncryptArray == null)
                return "";

            RijndaelManaged rm = new RijndaelManaged
            {
                Key = ToBytes(m_Key),
                IV = ToBytes(m_IV),
                Mode = m_Mode,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = rm.CreateEncryptor();
            // PKCS7 always adds padding, so the output is the input length rounded up to the next
            // multiple of 16: 5 bytes give 16 bytes (24 Base64 characters), and 16 bytes give 32.
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray);
        }



        /// <summary>
        /// 对称加密 by AES 256
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Encrypt(string text)
        {
            // Null short-cuts to an empty string, but an empty string is still encrypted and
            // yields one full padding block.
            if (text == null)
                return "";

            return EncryptBytes(Encoding.UTF8.GetBytes(text));
        }


        /// <summary>
        /// 对称解密 by AES 256
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Decrypt(string text)
        {
            if (text == null || text.Length == 0)
                return "";

            // Input that is not valid Base64 throws FormatException here.
            Byte[] toEncryptArray = Convert.FromBase64String(text);

            RijndaelManaged rm = new RijndaelManaged
            {
                Key = ToBytes(m_Key),
                IV = ToBytes(m_IV),
                Mode = m_Mode,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = rm.CreateDecryptor();
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
