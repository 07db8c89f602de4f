using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DataCollect.Models;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DataCollect.CCL;

namespace app
{
	partial class FrmMain
	{
        private IContainer components = null;
		private XtraTabControl tabPageBox;
		private XtraTabPage tabPageRunLog;
		private XtraTabPage tabPageLicense;
		private System.Windows.Forms.Timer timerMain;
		private dalmetia.BottomWidget bottomWidget;
		private RibbonControl ribbonControl;
		private BarButtonItem barButtonItem1;
		private RibbonPage ribbonPage1;
		private RibbonPageGroup ribbonPageGroup1;
		private BarButtonItem barItemRegister;
		private BarButtonItem barButtonItem3;
		private RibbonPageGroup ribbonPageGroup2;
		private BarButtonItem barButtonItem4;
		private BarButtonItem barButtonItem5;
		private RibbonPageGroup ribbonPageGroup3;
		private BarButtonItem barButtonItem6;
		private BarButtonItem barButtonItem7;
		private BarToggleSwitchItem barToggleSwitchItem1;
		private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
		private DevExpress.XtraBars.BarEditItem barEditItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl1;
		private BarEditItem barEditItem2;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
		private DevExpress.XtraBars.BarEditItem barEditItem3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
		private BarEditItem barEditItem4;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
		private BarEditItem barEditItem5;
		private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
		private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
		private BarEditItem barEditItem6;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private BarButtonItem barButtonItem8;
		private BarButtonItem barButtonItem9;
		private BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private BarButtonItem barButtonItem11;
		private BarButtonItem barButtonItem12;
		private BarButtonItem barButtonItem13;
		private BarButtonItem barButtonItem14;
		private BarStaticItem barStaticItem2;
		private BarStaticItem barStaticItem3;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DropDownButton dropDownButton1;
		private BarButtonItem barButtonItem15;
		private RibbonPageGroup ribbonPageGroup4;
		private BarButtonItem barButtonItem16;
		private BarButtonItem barButtonItem17;
		private BarButtonItem barButtonItem18;
		private BarButtonItem barButtonItem19;
		private BarButtonItem barButtonItem20;
		private BarButtonItem barButtonItem21;
		private DevExpress.XtraBars.BarStaticItem barStaticItem4;
		private SimpleButton simpleButton1;
		private SimpleButton simpleButton2;
	}
}
