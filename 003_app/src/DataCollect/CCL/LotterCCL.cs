using System.Threading.Tasks;

namespace DataCollect.CCL
{
    /// <summary>
    /// 软件授权检查
    /// </summary>
    public class LotterCCL
    {
        // 授权页是否显示
        public bool LicensePageIsVisible { get; set; }

        // 检查次数
        public int TestCount { get; set; }

        /// <summary>
        /// 向授权服务检查授权
        /// </summary>
        public Task RunAsync()
        {
            return Task.CompletedTask;
        }
    }
}
