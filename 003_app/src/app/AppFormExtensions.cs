using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DataCollect.Helper;

namespace app
{
    public static class AppFormExtensions
    {
        /// <summary>
        /// 窗体标题前加上程序名
        /// </summary>
        public static void AddAppTitle(this Form form)
        {
            // An empty title becomes just the program name, so the " - " separator never stands
            // alone.
            form.Text = string.IsNullOrEmpty(form.Text) ? ConstDef.APP_NAME : ConstDef.APP_NAME + " - " + form.Text;
        }

        /// <summary>
        /// 应用窗体皮肤（Def 默认、Sha、Bod、Bac）
        /// </summary>
        public static void SetWindeowSkin(this SkinRibbonGalleryBarItem item, string skin)
        {
            // This sets the skin for the whole application; the gallery item itself is not used.
            UserLookAndFeel.Default.SkinName = skin;
        }
    }
}
