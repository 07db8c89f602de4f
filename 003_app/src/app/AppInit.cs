/*
 * Defines an empty startup method Init and a private helper MapStruct that returns true for any
 * input.
 */
using app.Helper;
using ixnotia.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using ZipHelper;

namespace app
{
    public class AppInit
    {
        public static void Init(){
        }

        static bool MapStruct(int minasset)
        {
            return true;
        }
    }
}
