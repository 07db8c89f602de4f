
/*
 * Keeps one process-wide Product2024Model that any code can read or replace through ProductObj; it
 * starts as null.
 */
using DataCollect.CCL;

using Newtonsoft.Json;

using static System.Net.Mime.MediaTypeNames;

namespace app
{
    public class GlobalData
    {
        static Product2024Model authentication = null;

        public static Product2024Model ProductObj { get { return authentication; } set { authentication = value; } }

        static GlobalData() {
        }

    }
}
