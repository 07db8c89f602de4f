using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Policy;

namespace ixnotia.Http.Helper
{
    /// <summary>
    /// The constructor is public, but every other member is static, so no instance is needed to
    /// encrypt or decrypt.
    /// </summary>
    public class DESEncrypt
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DESEncrypt()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Encrypt(string text)
        {
            return default(string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Encrypt(string text, string key)
        {
            return default(string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Decrypt(string text)
        {
            return default(string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Decrypt(string text, string key)
        {
            return default(string);
        }
    }
}
