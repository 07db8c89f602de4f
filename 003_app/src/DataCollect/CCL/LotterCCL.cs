using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DataCollect.Helper;

namespace DataCollect.CCL
{
    /// <summary>
    /// 软件授权检查（授权服务的地址来自程序配置）
    /// </summary>
    public class LotterCCL
    {
        // 授权页是否显示
        public bool LicensePageIsVisible { get; set; }

        // 检查次数
        public int TestCount { get; set; }

        // 最近一次检查：是否已授权、服务的答复
        public bool IsLicensed { get; private set; }
        public string LastMessage { get; private set; } = "";

        /// <summary>
        /// 向授权服务检查授权
        /// </summary>
        public async Task RunAsync()
        {
            // The request carries only the app name.
            JObject answer = await AskLicenseServerAsync(new JObject { ["App"] = ConstDef.APP_NAME });
            // Only code 0 counts as licensed; a missing code or the -2 connection failure leaves
            // it false.
            IsLicensed = (int?)answer["code"] == 0;
            // A missing msg becomes "", so LastMessage is never null.
            LastMessage = (string)answer["msg"] ?? "";
        }

        /// <summary>
        /// 把请求交给授权服务，返回它的答复；连接失败时答复 code -2
        /// </summary>
        public static Task<JObject> AskLicenseServerAsync(JObject request)
        {
            // The blocking upload runs on a pool thread so callers can await it.
            return Task.Run(() =>
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Encoding = Encoding.UTF8;
                        client.Headers[HttpRequestHeader.ContentType] = "application/json";
                        return JObject.Parse(client.UploadString(new Uri(new Uri(ConstDef.m_Settings.VendorServerUrl), "license"), request.ToString()));
                    }
                }
                catch (Exception ex)
                {
                    // Every error, including a bad VendorServerUrl or a non-JSON reply, becomes
                    // this answer, so the task never faults.
                    return new JObject { ["code"] = -2, ["msg"] = "无法连接授权服务：" + ex.Message };
                }
            });
        }
    }
}
