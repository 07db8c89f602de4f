using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DataCollect.CCL;

namespace app
{
    public partial class SubFormBaiduIndex
    {
        #region 查询与采集
        /// <summary>
        /// 读取浏览器当前地址的会话 Cookie
        /// </summary>
        private void InvokeMethod(string address, BaiduCookieCCL cookieCCL)
        {
        }

        private void VisitPage()
        {
        }

        private void TaskLoad(string taskType, int batchWordCount, int batchCountAmount)
        {
        }
        #endregion
    }
}
