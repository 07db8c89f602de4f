/*
 * Init reports success through EnableStruct, which always returns true, so Init always returns
 * true and never writes to its ref argument.
 */
using ixnotia.Push.v010;

using bstlib.Helpers;


using static ixnotia.Win32.NativeMethods;

namespace app
{
    public class WCFClientInit
    {
        public static bool Init(ref string init) {
            return EnableStruct(null);
        }
        private static bool EnableStruct(object param)
        {
            return true;
        }

        private static string InitStruct() {
            return "OK";
        }

        static WCFClientInit()
        {
        }
    }
}
