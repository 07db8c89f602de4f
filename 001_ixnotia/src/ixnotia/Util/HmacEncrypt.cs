/*
 * Computes keyed HMAC digests with MD5, SHA-1, SHA-256, SHA-384 or SHA-512 and returns them as
 * uppercase hex. Every method encodes the text and the key as UTF-8, hashes with a disposable HMAC
 * object and hands the bytes to HexStringHelper.ToHexString.
 */
using System.Text;
using System.Security.Cryptography;

namespace ixnotia.Util
{
    /// <summary>
    /// HMAC加密解密实现方法
    /// </summary>
    public class HmacEncrypt
    {
        #region 返回结果：Hex
        /// <summary>
        /// 返回结果：Hex
        /// </summary>
        /// <param name="val"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetHmacMd5(string val, string key)
        {
            var encoding = new UTF8Encoding();

            // A null val or key makes GetBytes throw ArgumentNullException before any hashing.
            byte[] source = encoding.GetBytes(val);
            byte[] keyBytes = encoding.GetBytes(key);

            // The using block disposes the HMAC object, and with it the key material, once the
            // hash is computed.
            using (var hmac = new HMACMD5(keyBytes))
            {
                // MD5 gives 16 bytes, so the result is always 32 hex characters.
                return HexStringHelper.ToHexString(hmac.ComputeHash(source));
            }
        }


        /// <summary>
        /// 返回结果：Hex
        /// </summary>
        /// <param name="val"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetHmacSha1(string val, string key)
        {
            var encoding = new UTF8Encoding();

            byte[] source = encoding.GetBytes(val);
            byte[] keyBytes = encoding.GetBytes(key);

            // SHA-1 gives 20 bytes, so the result is always 40 hex characters.
            using (var hmac = new HMACSHA1(keyBytes))
            {
                return HexStringHelper.ToHexString(hmac.ComputeHash(source));
            }
        }

        /// <summary>
        /// 返回结果：Hex
        /// </summary>
        /// <param name="val"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetHmacSha256(string val, string key)
        {
            var encoding = new UTF8Encoding();

            byte[] source = encoding.GetBytes(val);
            byte[] keyBytes = encoding.GetBytes(key);

            using (var hmac = new HMACSHA256(keyBytes))
            {
                // SHA-256 gives 32 bytes, so the result is always 64 hex characters.
                return HexStringHelper.ToHexString(hmac.ComputeHash(source));
            }
        }

        /// <summary>
        /// 返回结果：Hex
        /// </summary>
        /// <param name="val"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetHmacSha384(string val, string key)
        {
            var encoding = new UTF8Encoding();

            byte[] source = encoding.GetBytes(val);
            byte[] keyBytes = encoding.GetBytes(key);

            using (var hmac = new HMACSHA384(keyBytes))
            {
                // SHA-384 gives 48 bytes, so the result is always 96 hex characters.
                return HexStringHelper.ToHexString(hmac.ComputeHash(source));
            }
        }

        /// <summary>
        /// 返回结果：Hex
        /// </summary>
        /// <param name="val"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetHmacSha512(string val, string key)
        {
            var encoding = new UTF8Encoding();

            byte[] source = encoding.GetBytes(val);
            byte[] keyBytes = encoding.GetBytes(key);

            using (var hmac = new HMACSHA512(keyBytes))
            {
                // SHA-512 gives 64 bytes, so the result is always 128 hex characters.
                return HexStringHelper.ToHexString(hmac.ComputeHash(source));
            }
        }
        #endregion
    }
}
