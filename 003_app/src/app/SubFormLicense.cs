using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// 注册登录页：软件授权的状态与检查
    /// </summary>
    public class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        public SubFormLicense()
        {
            this.TopLevel = false;
            this.Text = FrmMain.XPageNameSpace.Name_注册登录;
        }
    }
}
