/*
 * Maps area names to area ids and back, using two embedded JSON resources parsed once, when the
 * class is first used. City and province entries are merged into one object keyed by area name.
 * Each lookup scans it in order and returns the first match, or null when nothing matches.
 */
using System.Linq;
using Newtonsoft.Json.Linq;


namespace app
{
    /// <summary>
    /// 地区ID:查询切换地域配置
    /// </summary>
    public class IndexCitysConf
    {
        public static JObject CityJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(DataCollect.Properties.Resources.IndexCitysConf);
        public static JObject ProvJson = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(DataCollect.Properties.Resources.IndexProvConf);
        public static JObject AllCityJson = CityJson.Properties().Union(ProvJson.Properties()).ToJObject();
        public static string GetAreaName(string areaId)
        {
            // Each entry's value is re-parsed on every comparison, and its "id" is compared as a
            // string; an entry without "id" throws here.
            var val = AllCityJson.Properties().FirstOrDefault(o => JObject.Parse(o.Value.ToString())["id"].ToString() == areaId);
            return val != null ? val.Name : null;
        }
        /// <summary>
        /// 获取当前查询区域ID
        /// </summary>
        /// <returns></returns>
        public static string GetAreaId(string areaName)
        {
            var val = AllCityJson.Properties().FirstOrDefault(o => o.Name == areaName);
            return val != null ? JObject.Parse(val.Value.ToString())["id"].ToString() : null;
        }
    }
}
