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
		private BarSubItem barSubItemSkin;
		private XtraTabPage tabPageIndex;

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbonControl = new RibbonControl();
			this.barButtonItem1 = new BarButtonItem();
			this.barItemRegister = new BarButtonItem();
			this.barButtonItem3 = new BarButtonItem();
			this.barEditItem4 = new BarEditItem();
			this.repositoryItemPopupContainerEdit1 = new RepositoryItemPopupContainerEdit();
			this.barButtonItem4 = new BarButtonItem();
			this.barButtonItem5 = new BarButtonItem();
			this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
			this.barButtonItem8 = new BarButtonItem();
			this.barButtonItem9 = new BarButtonItem();
			this.barButtonItem10 = new BarButtonItem();
			this.barButtonItem11 = new BarButtonItem();
			this.barSubItemSkin = new BarSubItem();
			this.barEditItem2 = new BarEditItem();
			this.repositoryItemColorPickEdit1 = new RepositoryItemColorPickEdit();
			this.barButtonItem6 = new BarButtonItem();
			this.barButtonItem7 = new BarButtonItem();
			this.barButtonItem15 = new BarButtonItem();
			this.barToggleSwitchItem1 = new BarToggleSwitchItem();
			this.barButtonItem16 = new BarButtonItem();
			this.barButtonItem17 = new BarButtonItem();
			this.barButtonItem18 = new BarButtonItem();
			this.ribbonPage1 = new RibbonPage("开始");
			this.ribbonPageGroup1 = new RibbonPageGroup("注册登录");
			this.ribbonPageGroup2 = new RibbonPageGroup("数据");
			this.ribbonPageGroup3 = new RibbonPageGroup("外观");
			this.ribbonPageGroup4 = new RibbonPageGroup("工具");
			this.tabPageBox = new XtraTabControl();
			this.tabPageRunLog = new XtraTabPage();
			this.tabPageLicense = new XtraTabPage();
			this.tabPageIndex = new XtraTabPage();
			this.bottomWidget = new dalmetia.BottomWidget();
			this.timerMain = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// ribbonControl
			// 
			this.ribbonControl.Items.AddRange(new BarItem[] {
			this.barButtonItem1,
			this.barItemRegister,
			this.barButtonItem3,
			this.barEditItem4,
			this.barButtonItem4,
			this.barButtonItem5,
			this.skinRibbonGalleryBarItem1,
			this.barButtonItem8,
			this.barButtonItem9,
			this.barButtonItem10,
			this.barButtonItem11,
			this.barSubItemSkin,
			this.barEditItem2,
			this.barButtonItem6,
			this.barButtonItem7,
			this.barButtonItem15,
			this.barToggleSwitchItem1,
			this.barButtonItem16,
			this.barButtonItem17,
			this.barButtonItem18});
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.Pages.Add(this.ribbonPage1);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "登录";
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.BarItemLogin_ItemClick);
			// 
			// barItemRegister
			// 
			this.barItemRegister.Caption = "注册";
			this.barItemRegister.Name = "barItemRegister";
			this.barItemRegister.ItemClick += new ItemClickEventHandler(this.BarItemRegister_ItemClick);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "详细说明";
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.BarItemDetail_ItemClick);
			// 
			// barEditItem4
			// 
			this.barEditItem4.Caption = "黑名单文件";
			this.barEditItem4.Edit = this.repositoryItemPopupContainerEdit1;
			this.barEditItem4.EditWidth = 160;
			this.barEditItem4.Name = "barEditItem4";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "合并黑名单";
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.BarItemMerge_ItemClick);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "导出";
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.BarItemExport_Click);
			// 
			// skinRibbonGalleryBarItem1
			// 
			this.skinRibbonGalleryBarItem1.Caption = "皮肤";
			this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "Default 默认";
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem8.ItemClick += new ItemClickEventHandler(this.SkinSelectChanged);
			this.barButtonItem8.ItemClick += new ItemClickEventHandler(this.SkinColorChange);
			// 
			// barButtonItem9
			// 
			this.barButtonItem9.Caption = "Sharp 窗体";
			this.barButtonItem9.Name = "barButtonItem9";
			this.barButtonItem9.ItemClick += new ItemClickEventHandler(this.SkinSelectChanged);
			this.barButtonItem9.ItemClick += new ItemClickEventHandler(this.SkinColorChange);
			// 
			// barButtonItem10
			// 
			this.barButtonItem10.Caption = "Body 表体";
			this.barButtonItem10.Name = "barButtonItem10";
			this.barButtonItem10.ItemClick += new ItemClickEventHandler(this.SkinSelectChanged);
			this.barButtonItem10.ItemClick += new ItemClickEventHandler(this.SkinColorChange);
			// 
			// barButtonItem11
			// 
			this.barButtonItem11.Caption = "Background 背景";
			this.barButtonItem11.Name = "barButtonItem11";
			this.barButtonItem11.ItemClick += new ItemClickEventHandler(this.SkinSelectChanged);
			this.barButtonItem11.ItemClick += new ItemClickEventHandler(this.SkinColorChange);
			// 
			// barSubItemSkin
			// 
			this.barSubItemSkin.Caption = "皮肤";
			this.barSubItemSkin.ItemLinks.AddRange(new BarItem[] {
			this.barButtonItem8,
			this.barButtonItem9,
			this.barButtonItem10,
			this.barButtonItem11});
			this.barSubItemSkin.Name = "barSubItemSkin";
			// 
			// barEditItem2
			// 
			this.barEditItem2.Caption = "边框颜色";
			this.barEditItem2.Edit = this.repositoryItemColorPickEdit1;
			this.barEditItem2.Name = "barEditItem2";
			this.barEditItem2.ItemClick += new ItemClickEventHandler(this.BarItemFrameColor_ItemClick);
			this.barEditItem2.ItemClick += new ItemClickEventHandler(this.SkinColorChange);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Caption = "字体";
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += new ItemClickEventHandler(this.BarItemFont_ItemClick);
			// 
			// barButtonItem7
			// 
			this.barButtonItem7.Caption = "窗口重建";
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.ItemClick += new ItemClickEventHandler(this.BarItemRecreate_ItemClick);
			// 
			// barButtonItem15
			// 
			this.barButtonItem15.Caption = "显示进度";
			this.barButtonItem15.Name = "barButtonItem15";
			this.barButtonItem15.ItemClick += new ItemClickEventHandler(this.BarItemShowExport_ItemClick);
			// 
			// barToggleSwitchItem1
			// 
			this.barToggleSwitchItem1.Caption = "进度开关";
			this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
			this.barToggleSwitchItem1.ItemClick += new ItemClickEventHandler(this.BarItemSwitch_EditValueChanged);
			// 
			// barButtonItem16
			// 
			this.barButtonItem16.Caption = "检查更新";
			this.barButtonItem16.Name = "barButtonItem16";
			this.barButtonItem16.ItemClick += new ItemClickEventHandler(this.BarItemCheckUpdate_ItemClick);
			// 
			// barButtonItem17
			// 
			this.barButtonItem17.Caption = "帮助";
			this.barButtonItem17.Name = "barButtonItem17";
			this.barButtonItem17.ItemClick += new ItemClickEventHandler(this.BarItemHelp_Click);
			// 
			// barButtonItem18
			// 
			this.barButtonItem18.Caption = "退出";
			this.barButtonItem18.Name = "barButtonItem18";
			this.barButtonItem18.ItemClick += new ItemClickEventHandler(this.BarItemExit_Click);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
			this.ribbonPageGroup1,
			this.ribbonPageGroup2,
			this.ribbonPageGroup3,
			this.ribbonPageGroup4});
			this.ribbonPage1.Name = "ribbonPage1";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.AddRange(new BarItem[] {
			this.barButtonItem1,
			this.barItemRegister,
			this.barButtonItem3});
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.AddRange(new BarItem[] {
			this.barEditItem4,
			this.barButtonItem4,
			this.barButtonItem5});
			// 
			// ribbonPageGroup3
			// 
			this.ribbonPageGroup3.ItemLinks.AddRange(new BarItem[] {
			this.barSubItemSkin,
			this.barEditItem2,
			this.barButtonItem6,
			this.barButtonItem7});
			// 
			// ribbonPageGroup4
			// 
			this.ribbonPageGroup4.ItemLinks.AddRange(new BarItem[] {
			this.barButtonItem15,
			this.barToggleSwitchItem1,
			this.barButtonItem16,
			this.barButtonItem17,
			this.barButtonItem18});
			// 
			// tabPageBox
			// 
			this.tabPageBox.Dock = DockStyle.Fill;
			this.tabPageBox.Name = "tabPageBox";
			this.tabPageBox.TabPages.AddRange(new XtraTabPage[] {
			this.tabPageRunLog,
			this.tabPageLicense,
			this.tabPageIndex});
			// 启动时 _InitPage 选中运行日志页，换页事件才会把日志子窗体放进去
			this.tabPageBox.SelectedTabPage = this.tabPageLicense;
			this.tabPageBox.SelectedPageChanged += new TabPageChangedEventHandler(this.TabPageBox_SelectedPageChanged);
			// 
			// tabPageRunLog
			// 
			this.tabPageRunLog.Name = "tabPageRunLog";
			this.tabPageRunLog.Text = XPageNameSpace.Name_运行日志;
			// 
			// tabPageLicense
			// 
			this.tabPageLicense.Name = "tabPageLicense";
			this.tabPageLicense.Text = XPageNameSpace.Name_注册登录;
			// 
			// tabPageIndex
			// 
			this.tabPageIndex.Name = "tabPageIndex";
			this.tabPageIndex.Text = XPageNameSpace.Name_业务爬虫页;
			// 
			// bottomWidget
			// 
			this.bottomWidget.Dock = DockStyle.Bottom;
			this.bottomWidget.Height = 24;
			this.bottomWidget.Name = "bottomWidget";
			// 
			// FrmMain
			// 
			this.ClientSize = new System.Drawing.Size(1100, 720);
			this.Controls.Add(this.tabPageBox);
			this.Controls.Add(this.bottomWidget);
			this.Controls.Add(this.ribbonControl);
			this.Name = "FrmMain";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = DataCollect.Helper.ConstDef.APP_NAME;
			this.FormClosing += new FormClosingEventHandler(this.FrmMain_FormClosing);
			this.FormClosed += new FormClosedEventHandler(this.FrmMain_FormClosed);
			this.Load += new System.EventHandler(this.FrmMain_Load);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
