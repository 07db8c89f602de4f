using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace app
{
    /// <summary>
    /// 偏好设置的读取：随程序发布的偏好值（DataCollect/Properties/Preferences.json，键见 bstlib.Utils.ConstPreference）
    /// </summary>
    public class DISQLiteHelper
    {
        /// <summary>
        /// Parsed once, on first use of the class; if the resource is not valid JSON, every call
        /// fails with a type initialization error.
        /// </summary>
        static readonly JObject m_Preferences = JObject.Parse(DataCollect.Properties.Resources.Preferences);

        /// <summary>
        /// 键对应的偏好值，没有这个键时为空串
        /// </summary>
        public static Task<string> FGetPreferenceValueAsync(string key)
        {
            return Task.FromResult((string)m_Preferences[key] ?? "");
        }
    }
}
