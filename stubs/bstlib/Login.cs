// Stand-in for the vendor library's sign-in (a sign-in service, not rebuilt): no server is asked.
// StartBrowser remembers the account; StartLogin answers for it: no account gives -1, an account
// while RequireQrCode is set gives -2 and shows the QR items, any other account is signed in (0),
// the QR items are hidden again and it gets a session cookie in the browser's cookie store.
using System;
using System.Text;
using CefSharp;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace bstlib
{
    public class LoginModel
    {
        public int code { get; set; }
        public string msg { get; set; }
    }

    public static class Login
    {
        static string s_LoginId;
        static LayoutControlItem s_QrCode, s_QrImage;

        /// <summary>
        /// 需要扫码登录（只由测试设置）
        /// </summary>
        public static bool RequireQrCode { get; set; }

        public static Tuple<bool, string> StartBrowser(string loginId, LayoutControlItem qrCode, LayoutControlItem qrImage, object exportItem, object exportGroup, object barDock)
        {
            s_LoginId = loginId;
            s_QrCode = qrCode;
            s_QrImage = qrImage;
            return Tuple.Create(!string.IsNullOrEmpty(loginId), string.IsNullOrEmpty(loginId) ? "" : "正在登录账号：" + loginId + Environment.NewLine);
        }

        public static LoginModel StartLogin()
        {
            if (string.IsNullOrEmpty(s_LoginId))
            {
                return new LoginModel { code = -1, msg = "账号信息有误" + Environment.NewLine };
            }
            if (RequireQrCode)
            {
                if (s_QrCode != null) s_QrCode.Visibility = LayoutVisibility.Always;
                if (s_QrImage != null) s_QrImage.Visibility = LayoutVisibility.Always;
                return new LoginModel { code = -2, msg = "请扫码登录" + Environment.NewLine };
            }
            if (s_QrCode != null) s_QrCode.Visibility = LayoutVisibility.Never;
            if (s_QrImage != null) s_QrImage.Visibility = LayoutVisibility.Never;
            string token = Convert.ToBase64String(Encoding.UTF8.GetBytes(s_LoginId + ":" + DateTime.Now.Ticks));
            Cef.GetGlobalCookieManager().SetCookieAsync("", new Cookie { Name = "BDUSS", Value = token }).Wait();
            return new LoginModel { code = 0, msg = "账号登录成功：" + s_LoginId + Environment.NewLine };
        }
    }
}
