using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace app
{
    public partial class ProtocolDialog : XtraForm
	{
		#region member;
        /// <summary>
		/// cross page send data;
		/// </summary>
		public SCrossPageData CrossPageData { get; set; }

		private System.ComponentModel.IContainer components = null;
		private LayoutControl layoutControl;
		private LayoutControlGroup layoutControlGroup;
		private MemoEdit memoProtocol;
		private LayoutControlItem layoutControlItem1;
		#endregion;

		#region inner class;
		/// <summary>
		/// cross page data;
		/// </summary>
		public class SCrossPageData {

            /// <summary>
            /// Protocol Text
            /// </summary>
            public string sProtocolText { get; set; } = "";
            
		};
		#endregion;
		
		#region inner enum;
		#endregion;

		#region public function(interface);


		/// <summary>
		/// constructor;
		/// </summary>
		public ProtocolDialog() {
			
			// No skin setup happens here, so this dialog uses whatever skins were already
			// registered.
			InitializeComponent();
		}
		

		#endregion;

		
		#region event;
		
        
		/// <summary>
		/// before binding data;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ProtocolDialog_Load(object sender, EventArgs e) {
            AfterBindData();
		}

		/// <summary>
		/// after binding data;
		/// </summary>
		private void AfterBindData() {
            
            // CrossPageData must be set first; sProtocolText defaults to an empty string, so an
            // unset text shows a blank memo instead of failing.
            this.memoProtocol.Text = CrossPageData.sProtocolText;
		}



		/// <summary>
		/// close form;
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			// The layout item is released here (not on the finalizer path) before the base form
			// disposes the remaining controls.
			if (disposing && this.layoutControlItem1 != null) { layoutControlItem1.Dispose(); }
			base.Dispose(disposing);
		}
		

		/// <summary>
		/// LoadData is empty; the text comes only from CrossPageData.
		/// </summary>
		private void LoadData() {
		}

		/// <summary>
		/// RefreshData;
		/// </summary>
		private void RefreshData() {
		}
		
#endregion;


    }

}
