/*
 * Reads the last stored protocol text from preferences, blocking the caller on the async lookup's
 * Result.
 */
using bstlib.Utils;

using DataCollect.Models;


namespace app
{
    public class ProtocolLog
    {
        public static string GetProtcolText() {
            return DISQLiteHelper.FGetPreferenceValueAsync(ConstPreference.LastProtocol_Text).Result;
        }
        static ProtocolLog() {
        }

    }
}
