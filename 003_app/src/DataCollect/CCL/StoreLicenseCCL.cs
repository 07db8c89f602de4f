using System;
using System.Threading.Tasks;
using DataCollect.Models;

namespace DataCollect.CCL
{
    /// <summary>
    /// 店铺授权的保存
    /// </summary>
    public class StoreLicenseCCL
    {
        public string ID { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime ModifyTime { get; set; }

        public Task Create(StoreLicenseModel license)
        {
            return Task.CompletedTask;
        }

        public Task Modify(StoreLicenseModel license)
        {
            return Task.CompletedTask;
        }
    }
}
