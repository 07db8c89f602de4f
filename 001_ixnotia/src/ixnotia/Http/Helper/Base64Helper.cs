using ixnotia.Classes;
using ixnotia.Tools;
using System.Text;

namespace ixnotia.Http.Helper
{
    /// <summary>
    /// All members are static; the static constructor runs once before the first call.
    /// </summary>
    public class Base64Helper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Base64Helper()
        {
            DispatcherExporterClass.InterruptObject();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Base64ToString(string base64, Encoding encoding)
        {
            return default(string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string StringToBase64(byte[] bytes)
        {
            return default(string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string StringToBase64(string text, Encoding encoding)
        {
            return default(string);
        }
    }
}
