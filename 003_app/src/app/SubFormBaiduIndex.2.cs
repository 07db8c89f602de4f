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
        #region 浏览器回调

        /// <summary>
        /// 页面背景色
        /// </summary>
        private Color InvokeMethod()
        {
            return this.BackColor;
        }

        /// <summary>
        /// 浏览器已就绪
        /// </summary>
        private void InvokeMethod(string url)
        {
        }

        /// <summary>
        /// 浏览器已打开地址
        /// </summary>
        private void ConcatMethod(string address)
        {
        }

        /// <summary>
        /// 浏览器出错
        /// </summary>
        private void ForgotMethod(string message)
        {
        }
        #endregion

        #region 页面
        private void MirrorPage(EIndexType indexType, bool show = true)
        {
        }

        private void _popLogoutMethod()
        {
        }
        #endregion
    }
}
