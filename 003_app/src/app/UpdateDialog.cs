using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace app
{
    public partial class UpdateDialog : XtraForm
	{
		#region member;
        /// <summary>
		/// cross page send data;
		/// </summary>
		public SCrossPageData CrossPageData { get; set; }

		private System.ComponentModel.IContainer components = null;
		private LayoutControl layoutControl;
		private LayoutControlGroup layoutControlGroup;
		private MemoEdit memoUpdateLog;
		private LayoutControlItem layoutControlItem1;
		#endregion;

		#region inner class;
        /// <summary>
		/// cross page data;
		/// </summary>
		public class SCrossPageData {
            /// <summary>
            /// 更新日志文本;
            /// </summary>
            public string sUpdateLogText { get; set; } = "";
           
        };


        #endregion;

        #region public function(interface);

        /// <summary>
        /// constructor;
        /// </summary>
        public UpdateDialog() {
			
			// No skin setup happens here; this dialog depends on the skins already registered.
			InitializeComponent();
		}
		#endregion;

		
		#region event;
		
		/// <summary>
		/// before binding data;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UpdateDialog_Load(object sender, EventArgs e) {
            AfterBindData();
		}

		/// <summary>
		/// after binding data;
		/// </summary>
		private void AfterBindData() {
            // CrossPageData must be set before this runs; the default empty text leaves the memo
            // blank.
            memoUpdateLog.Text = CrossPageData.sUpdateLogText;
		}

		/// <summary>
		/// close form;
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			// The layout item is disposed before the base call (not on the finalizer path), and the
			// null check allows for an incomplete setup.
			if (disposing && this.layoutControlItem1 != null) { layoutControlItem1.Dispose(); }
			base.Dispose(disposing);
		}
		


		/// <summary>
		/// LoadData;
		/// </summary>
		private void LoadData() {
		}


		/// <summary>
		/// ApplyData;
		/// </summary>
		private void ApplyData() {
		}


		/// <summary>
		/// ResetData;
		/// </summary>
		private void ResetData() {
		}


        #endregion;

        
	}

}
