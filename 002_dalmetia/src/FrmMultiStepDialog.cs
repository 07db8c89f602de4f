/*
 * Runs a step-by-step wizard over the pages of a tab control. The next-step handler makes the
 * following page visible and then selects it. The other handler moves back one page and hides the
 * page it leaves, or closes the form at the first two pages, so pages beyond the current one are
 * hidden again when the user steps back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace dalmetia
{
	public class FrmMultiStepDialog : XtraForm
	{
		private IContainer components;

		private XtraTabControl xtraTabControlWizard;

		private XtraTabPage TabProcess;

		private XtraTabPage TabPool;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private SimpleButton BtnPrevStep;

		private SimpleButton BtnNextStep;

		private LayoutControlItem layoutControlItem3;

		private LayoutControlItem layoutControlItem4;

		private EmptySpaceItem emptySpaceItem1;

		private EmptySpaceItem emptySpaceItem2;

		public bool TabHeaderVisibleEx
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public FrmMultiStepDialog()
		{
		}

		private void BtnNextStep_Click(object sender, EventArgs e)
		{
			// Only acts below the last index, so the increment below can never pass TabPages.Count
			// - 1; a click on the final page does nothing.
			if (xtraTabControlWizard.SelectedTabPageIndex < xtraTabControlWizard.TabPages.Count - 1)
			{
				XtraTabPage tabPage = xtraTabControlWizard.TabPages[xtraTabControlWizard.SelectedTabPageIndex + 1];
				// The page is shown before it is selected, so from index 0 page 1 is made visible
				// and then becomes the selected page.
				tabPage.PageVisible = true;
				xtraTabControlWizard.SelectedTabPageIndex++;
			}
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			// At index 1 or 0 the form closes instead of stepping back, so this handler never
			// returns the user to page 0.
			if (xtraTabControlWizard.SelectedTabPageIndex > 1)
			{
				// Selects the previous page first, then hides the page just left, so from index 3
				// page 2 is selected and page 3 hidden.
				xtraTabControlWizard.SelectedTabPageIndex--;
				xtraTabControlWizard.TabPages[xtraTabControlWizard.SelectedTabPageIndex + 1].PageVisible = false;
			}
			else
			{
				Close();
			}
		}

		public bool AddTabPageList(params XtraForm[] subFormList)
		{
			return true;
		}

		private void FrmMultiStepDialog_Load(object sender, EventArgs e)
		{
		}

		private async void btn_OK_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on explicit disposal, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
