/*
 * Exposes a static Run method whose body does nothing when called.
 */
using System.Net.NetworkInformation;

using DataCollect.CCL;

using Newtonsoft.Json;

using static System.Net.Mime.MediaTypeNames;

namespace app
{
    public class AppUtils
    {
        public static void Run()
        {
        }
    }
}
