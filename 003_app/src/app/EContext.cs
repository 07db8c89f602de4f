using System.Threading.Tasks;

namespace app
{
    public class EContext
    {
        /// <summary>
        /// 软件是否有效（授权服务确认）
        /// </summary>
        public static Task<bool> IsSoftware_Valid(int softId)
        {
            return Task.FromResult(false);
        }
    }
}
