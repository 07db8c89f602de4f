/*
 * Reads the last stored update detail text from preferences, blocking the caller on the async
 * lookup's Result.
 */
using bstlib.Utils;

using DataCollect.Models;


namespace app
{
    public class UpdateLog
    {
        public static string GetLogText()
        {
            return DISQLiteHelper.FGetPreferenceValueAsync(ConstPreference.LastUpdate_Detail).Result;
        }
        static UpdateLog()
        {
        }

    }
}
