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
        #region 结果与导出
        private void ReflectProgressMethod(int step, int total)
        {
        }

        private void PushPage()
        {
        }

        private void AssetPage()
        {
        }

        private void PreparePage()
        {
        }

        private void ResolvePage()
        {
        }

        private Task RegisterPage(List<string> showFieldList, JObject captionConf, string otherData, string saveFile)
        {
            return Task.CompletedTask;
        }

        private void _CollectEventDetail()
        {
        }

        private void _IncludeEventDetail()
        {
        }
        #endregion
    }
}
