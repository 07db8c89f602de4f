using System.Threading.Tasks;
using DataCollect.CCL;
using Newtonsoft.Json.Linq;

namespace app
{
    public class EContext
    {
        /// <summary>
        /// 软件是否有效：由授权服务确认（答复 code 为 0）
        /// </summary>
        public static async Task<bool> IsSoftware_Valid(int softId)
        {
            JObject answer = await LotterCCL.AskLicenseServerAsync(new JObject { ["SoftId"] = softId });
            // A missing code gives null, which never equals 0, so the software then counts as
            // invalid.
            return (int?)answer["code"] == 0;
        }
    }
}
