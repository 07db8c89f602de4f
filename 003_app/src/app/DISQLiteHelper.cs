using System.Threading.Tasks;

namespace app
{
    /// <summary>
    /// 偏好设置的读取
    /// </summary>
    public class DISQLiteHelper
    {
        public static Task<string> FGetPreferenceValueAsync(string key)
        {
            return Task.FromResult("");
        }
    }
}
