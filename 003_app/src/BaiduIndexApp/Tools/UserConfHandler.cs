using System.Threading.Tasks;

namespace BaiduIndexApp.Tools
{
    /// <summary>
    /// 用户配置的异步保存
    /// </summary>
    public class UserConfHandler
    {
        static readonly UserConfHandler s_Instance = new UserConfHandler();

        public static UserConfHandler GetIns()
        {
            return s_Instance;
        }

        public Task<bool> SaveSectionItem(string section, string value)
        {
            // Runs the file write on a pool thread; the result is always true, and a write error
            // faults the task instead.
            return Task.Run(() =>
            {
                LocalUserConfHandler.GetIns().SetSectionItem(section, value);
                return true;
            });
        }
    }
}
