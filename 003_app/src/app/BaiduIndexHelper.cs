/*
 * Holds static GetMd5 overloads, one per Baidu index model type, with the overload picked by the
 * argument's compile-time type.
 */
using BaiduIndexApp.Adapter;
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using log4net;
using Models.BaiduIndex.NoSave;
using Newtonsoft.Json.Linq;

namespace app
{
    public class BaiduIndexHelper
    {
        /// <summary>
        /// All five overloads return null and never read the model, so callers receive no digest.
        /// </summary>
        public static string GetMd5(BaiduSearchIndexModel model)
        {
            return null;
        }
        public static string GetMd5(BaiduGraphIndexModel model)
        {
            return null;  
        }
        public static string GetMd5(BaiduSocialRegionModel model)
        {
            return null;
        }
        public static string GetMd5(BaiduSocialAgeModel model)
        {
            return null;
        }
        public static string GetMd5(BaiduSocialHobbyModel model)
        {
            return null;
        }
    }
}
