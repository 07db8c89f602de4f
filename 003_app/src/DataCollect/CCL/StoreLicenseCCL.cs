using System;
using System.Threading.Tasks;
using DataCollect.Models;
using Newtonsoft.Json.Linq;

namespace DataCollect.CCL
{
    /// <summary>
    /// 店铺授权的保存：交给授权服务，服务不接受时抛出它的答复
    /// </summary>
    public class StoreLicenseCCL
    {
        public string ID { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime ModifyTime { get; set; }

        public Task Create(StoreLicenseModel license)
        {
            return SaveAsync("Create", license);
        }

        public Task Modify(StoreLicenseModel license)
        {
            return SaveAsync("Modify", license);
        }

        async Task SaveAsync(string action, StoreLicenseModel license)
        {
            // All public properties of the license are sent, then Action is added and replaces any
            // property of that name.
            JObject request = JObject.FromObject(license);
            request["Action"] = action;
            JObject answer = await LotterCCL.AskLicenseServerAsync(request);
            // A missing code is not 0, so it is treated as a refusal; a connection failure (-2)
            // also throws here.
            if ((int?)answer["code"] != 0)
            {
                throw new Exception((string)answer["msg"]);
            }
        }
    }
}
