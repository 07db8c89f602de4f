/*
 * Lets the user enter a store license and save it through StoreLicenseCCL. On load, GenerateId
 * stamps the CCL object with a time-based ID and creation time. Clicking simpleButton2 runs
 * SaveAsync, which uses GetEditMode to choose between Create and Modify. It builds the record with
 * BuildModel from the current control texts. After a successful save, the form closes and then
 * calls the refresh callback handed in through CrossPageData.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using BaiduIndexApp.Properties;

using DataCollect.CCL;
using DataCollect.Models;
using DataCollect.Helper;

using br;

using Newtonsoft.Json;

namespace app
{
    public partial class FrmAddStore : XtraForm
    {
        /// <summary>
        /// Holds the ID and creation time that GenerateId writes on load; BuildModel copies both
        /// into every model it builds, so repeated saves from one form keep the same ID.
        /// </summary>
        private StoreLicenseCCL _storeLicenseCCL = new StoreLicenseCCL();
        private SCrossPageData _crossPageData = null;
        /// <summary>
        /// Read only by GetEditMode: a value of 0 or more selects edit mode (1), and -1 or any
        /// other negative selects add mode (0).
        /// </summary>
        private int _editIndex = -1;

        /// <summary>
        /// 跨窗体传值对象
        /// </summary>
        public SCrossPageData CrossPageData
        {
            get { return _crossPageData; }
            set { _crossPageData = value; }
        }

        /// <summary>
        /// Carries the callback that SaveButton_Click invokes with the text "刷新" after a successful
        /// save; a null object or a null action means no refresh is attempted.
        /// </summary>
        public class SCrossPageData
        {
            /// <summary>
            /// 刷新主页
            /// </summary>
            public Action<string> RefreshPageAction { get; set; }
        }

        #region 初始化

        /// <summary>
        /// InitEvents runs after InitializeComponent because it subscribes to simpleButton2, a
        /// field with no initializer here, which has to be assigned first.
        /// </summary>
        public FrmAddStore()
        {
            InitializeComponent();
            this.AddAppTitle();
            this.InitEvents();
        }

        private void FrmAddStore_Load(object sender, EventArgs e)
        {
            this.GenerateId();
        }

        private void GenerateId()
        {
            //用于自动编码
            DateTime dtm = DateTime.Now;
            // ToFileTime gives the count of 100-nanosecond intervals since the Windows file-time
            // epoch, so forms loaded at different instants get different ID suffixes.
            long lng = dtm.ToFileTime();
            this._storeLicenseCCL.ID = string.Format("BT_{0}_{1}", Util.ToChinaDateTime(dtm), lng);
            this._storeLicenseCCL.ModifyTime = dtm;
            this._storeLicenseCCL.CreatedTime = dtm;
        }

        #endregion

        #region 保存按钮

        /// <summary>
        /// The form is closed before the refresh callback runs; when SaveAsync returns false
        /// nothing else happens, so the form stays open for another attempt.
        /// </summary>
        private async void SaveButton_Click(object sender, EventArgs e)
        {
            if (await this.SaveAsync())
            {
                this.Close();

                if (this._crossPageData != null &&
                    this._crossPageData.RefreshPageAction != null)
                {
                    this._crossPageData.RefreshPageAction("刷新");
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private async Task<bool> SaveAsync()
        {
            try
            {
                // The mode is read before the button is disabled; 0 calls Create and 1 calls
                // Modify with the same built model.
                var ids = this.GetEditMode();

                // Disabling the button keeps a second click from starting another save while the
                // await is pending, and the finally block restores the text and state after both
                // success and failure.
                this.simpleButton2.Text = "保存中，请稍候...";
                this.simpleButton2.Enabled = false;

                var license = this.BuildModel();
                switch (ids)
                {
                    case 0:
                        await this._storeLicenseCCL.Create(license);
                        break;
                    case 1:
                        await this._storeLicenseCCL.Modify(license);
                        break;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from building or saving is shown in a message box and turned into
                // false, which tells the caller not to close the form.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "错误提示！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.simpleButton2.Text = "保存";
                this.simpleButton2.Enabled = true;
            }
        }

        #endregion

        #region 数据校验

        /// <summary>
        /// 切换状态
        /// </summary>
        /// <remarks>0：添加，1：编辑</remarks>
        private int GetEditMode()
        {
            int index = 0;
            if (this._editIndex >= 0)
            {
                index = 1;
            }
            return index;
        }

        /// <summary>
        /// 封装
        /// </summary>
        /// <returns></returns>
        private StoreLicenseModel BuildModel()
        {
            DateTime dtm = DateTime.Now;
            // CreatedTime is carried over from GenerateId while ModifyTime takes the moment of
            // this save; Remark is set to empty, and Password and ExpireDate are copied from the
            // text of dropDownButton1 and simpleButton3.
            return new StoreLicenseModel()
            {
                ID = this._storeLicenseCCL.ID,
                Password = this.dropDownButton1.Text,
                ExpireDate = this.simpleButton3.Text,
                Remark = string.Empty,
                CreatedTime = this._storeLicenseCCL.CreatedTime,
                ModifyTime = dtm
            };
        }

        #endregion

        /// <summary>
        /// When disposing is true, popupControlContainer1 is disposed first, then the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.popupControlContainer1 != null)
                this.popupControlContainer1.Dispose();
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        // 注意: 以下过程是 Windows 窗体设计器所必需的

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        private void InitEvents()
        {
            // This is the only event wired here, so SaveAsync is reached only through this click.
            this.simpleButton2.Click += new EventHandler(this.SaveButton_Click);

        }
        private SimpleButton simpleButton3;

        #endregion
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
