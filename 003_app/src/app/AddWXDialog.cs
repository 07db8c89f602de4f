/*
 * A DevExpress dialog that shows the payment image and name of one software entry passed in
 * through CrossPageData, which must be set before the load handler runs because that handler reads
 * it without a null check. When the load handler runs, it first awaits EContext.IsSoftware_Valid
 * for the entry's id; if the check fails, the dialog closes with Cancel. Otherwise AfterBindData
 * copies the name into the window title and the image into the picture box.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;

namespace app
{
    public partial class AddWXDialog : XtraForm
	{
		#region member;
        /// <summary>
		/// cross page send data;
		/// </summary>
		public SCrossPageData CrossPageData { get; set; }

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblTip;
		/// <summary>
		/// Receives CrossPageData.WxPayImage in AfterBindData.
		/// </summary>
		private System.Windows.Forms.PictureBox picWxPay;
		private RichEditControl richEditControl;
		private LayoutControl layoutControl;
		private LayoutControlGroup layoutControlGroup;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private LabelControl labelControl1;
		private LayoutControlItem layoutControlItem4;
		private LabelControl labelControl2;
		private LayoutControlItem layoutControlItem5;
		#endregion;

		#region inner class;
		/// <summary>
		/// cross page data;
		/// </summary>
		public class SCrossPageData {

            /// <summary>
            /// Passed to EContext.IsSoftware_Valid; a false result closes the dialog before
            /// anything is shown.
            /// </summary>
            public int nSoftId { get; set; }

            /// <summary>
            /// Becomes the window title.
            /// </summary>
            public string SoftName { get; set; }
            /// <summary>
            /// WxPay;
            /// </summary>
            public System.Drawing.Image WxPayImage { get; set; }

            /// <summary>
            /// constructor;
            /// </summary>
            public SCrossPageData() {
            }
		};
		#endregion;
		
		#region inner enum;
		#endregion;

		#region public function(interface);

		/// <summary>
		/// constructor;
		/// </summary>
		public AddWXDialog() {
            // Skins are set up before InitializeComponent builds the controls, so the form is
            // created with skinning already enabled.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
			InitializeComponent();
		}
		
		
		#endregion;

		
		#region event;
		
		/// <summary>
		/// before binding data;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private async void AddWXDialog_Load(object sender, EventArgs e) {
            // The handler is async void and returns at this await, so if the check does not
            // complete at once, the form can appear with an empty title and picture until it does.
            if (!await EContext.IsSoftware_Valid(this.CrossPageData.nSoftId)) {
                // Cancel tells a ShowDialog caller that the entry was rejected.
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            // Reached only when the id is valid.
            AfterBindData();
		}

		/// <summary>
		/// after binding data;
		/// </summary>
		private void AfterBindData() {

            this.Text = CrossPageData.SoftName;
            
            this.picWxPay.Image = CrossPageData.WxPayImage;
		}

		/// <summary>
		/// key press event;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AddWXDialog_KeyPress(object sender, KeyPressEventArgs e) {
		}

		/// <summary>
		/// close form;
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
            
			// Each layout item is disposed before the base form releases its remaining controls;
			// the null checks allow for a form whose setup did not complete.
			if (this.layoutControlItem1 != null) { layoutControlItem1.Dispose(); }
			if (this.layoutControlItem2 != null) { layoutControlItem2.Dispose(); }
			if (this.layoutControlItem3 != null) { layoutControlItem3.Dispose(); }
			if (this.layoutControlItem4 != null) { layoutControlItem4.Dispose(); }
			if (this.layoutControlItem5 != null) { layoutControlItem5.Dispose(); }
			base.Dispose(disposing);
		}
		

		private void LoadData() {
		}


		/// <summary>
		/// RefreshDataAsync;
		/// </summary>
		private async Task RefreshDataAsync() {
		}


		#endregion;


    }

}
