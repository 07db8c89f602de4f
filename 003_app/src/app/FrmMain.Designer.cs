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

		private void InitializeComponent()
		{
			this.components = new Container();
			this.ribbonControl = new RibbonControl();
			this.ribbonPage1 = new RibbonPage("开始");
			this.ribbonPageGroup1 = new RibbonPageGroup("注册登录");
			this.ribbonPageGroup2 = new RibbonPageGroup("数据");
			this.ribbonPageGroup3 = new RibbonPageGroup("外观");
			this.ribbonPageGroup4 = new RibbonPageGroup("工具");
			this.barButtonItem1 = new BarButtonItem { Caption = "登录", Name = "barItemLogin" };
			this.barItemRegister = new BarButtonItem { Caption = "注册", Name = "barItemRegister" };
			this.barButtonItem3 = new BarButtonItem { Caption = "详细说明", Name = "barItemDetail" };
			this.repositoryItemPopupContainerEdit1 = new RepositoryItemPopupContainerEdit();
			this.barEditItem4 = new BarEditItem { Caption = "黑名单文件", Name = "barEditItemMergePath", Edit = this.repositoryItemPopupContainerEdit1, EditWidth = 160 };
			this.barButtonItem4 = new BarButtonItem { Caption = "合并黑名单", Name = "barItemMerge" };
			this.barButtonItem5 = new BarButtonItem { Caption = "导出", Name = "barItemExport" };
			this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem { Caption = "皮肤", Name = "skinRibbonGalleryBarItem1" };
			// 皮肤库：按名称前三个字母 Def / Sha / Bod / Bac 选皮肤
			this.barButtonItem8 = new BarButtonItem { Caption = "Default 默认", Name = "barItemSkinDef" };
			this.barButtonItem9 = new BarButtonItem { Caption = "Sharp 窗体", Name = "barItemSkinSha" };
			this.barButtonItem10 = new BarButtonItem { Caption = "Body 表体", Name = "barItemSkinBod" };
			this.barButtonItem11 = new BarButtonItem { Caption = "Background 背景", Name = "barItemSkinBac" };
			this.barSubItemSkin = new BarSubItem { Caption = "皮肤", Name = "barSubItemSkin" };
			this.barSubItemSkin.ItemLinks.AddRange(new BarItem[] { this.barButtonItem8, this.barButtonItem9, this.barButtonItem10, this.barButtonItem11 });
			this.repositoryItemColorPickEdit1 = new RepositoryItemColorPickEdit();
			this.barEditItem2 = new BarEditItem { Caption = "边框颜色", Name = "barEditItemFrameColor", Edit = this.repositoryItemColorPickEdit1 };
			this.barButtonItem6 = new BarButtonItem { Caption = "字体", Name = "barItemFont" };
			this.barButtonItem7 = new BarButtonItem { Caption = "窗口重建", Name = "barItemRecreate" };
			this.barButtonItem15 = new BarButtonItem { Caption = "显示进度", Name = "barItemShowExport" };
			this.barToggleSwitchItem1 = new BarToggleSwitchItem { Caption = "进度开关", Name = "barItemSwitch" };
			this.barButtonItem16 = new BarButtonItem { Caption = "检查更新", Name = "barItemCheckUpdate" };
			this.barButtonItem17 = new BarButtonItem { Caption = "帮助", Name = "barItemHelp" };
			this.barButtonItem18 = new BarButtonItem { Caption = "退出", Name = "barItemExit" };
			this.tabPageBox = new XtraTabControl();
			this.tabPageRunLog = new XtraTabPage(XPageNameSpace.Name_运行日志);
			this.tabPageLicense = new XtraTabPage(XPageNameSpace.Name_注册登录);
			XtraTabPage tabPageIndex = new XtraTabPage(XPageNameSpace.Name_业务爬虫页);
			this.bottomWidget = new dalmetia.BottomWidget();
			this.timerMain = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//
			// ribbonControl
			//
			this.ribbonControl.Items.AddRange(new BarItem[] {
				this.barButtonItem1, this.barItemRegister, this.barButtonItem3,
				this.barEditItem4, this.barButtonItem4, this.barButtonItem5,
				this.skinRibbonGalleryBarItem1, this.barButtonItem8, this.barButtonItem9, this.barButtonItem10, this.barButtonItem11, this.barSubItemSkin,
				this.barEditItem2, this.barButtonItem6, this.barButtonItem7,
				this.barButtonItem15, this.barToggleSwitchItem1, this.barButtonItem16, this.barButtonItem17, this.barButtonItem18 });
			this.ribbonPageGroup1.ItemLinks.AddRange(new BarItem[] { this.barButtonItem1, this.barItemRegister, this.barButtonItem3 });
			this.ribbonPageGroup2.ItemLinks.AddRange(new BarItem[] { this.barEditItem4, this.barButtonItem4, this.barButtonItem5 });
			this.ribbonPageGroup3.ItemLinks.AddRange(new BarItem[] { this.barSubItemSkin, this.barEditItem2, this.barButtonItem6, this.barButtonItem7 });
			this.ribbonPageGroup4.ItemLinks.AddRange(new BarItem[] { this.barButtonItem15, this.barToggleSwitchItem1, this.barButtonItem16, this.barButtonItem17, this.barButtonItem18 });
			this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] { this.ribbonPageGroup1, this.ribbonPageGroup2, this.ribbonPageGroup3, this.ribbonPageGroup4 });
			this.ribbonControl.Pages.Add(this.ribbonPage1);
			this.barButtonItem1.ItemClick += this.BarItemLogin_ItemClick;
			this.barItemRegister.ItemClick += this.BarItemRegister_ItemClick;
			this.barButtonItem3.ItemClick += this.BarItemDetail_ItemClick;
			this.barButtonItem4.ItemClick += this.BarItemMerge_ItemClick;
			this.barButtonItem5.ItemClick += this.BarItemExport_Click;
			foreach (BarItem skinItem in new BarItem[] { this.barButtonItem8, this.barButtonItem9, this.barButtonItem10, this.barButtonItem11 })
			{
				//  选皮肤后随配置保存
				skinItem.ItemClick += this.SkinSelectChanged;
				skinItem.ItemClick += this.SkinColorChange;
			}
			this.barEditItem2.ItemClick += this.BarItemFrameColor_ItemClick;
			this.barEditItem2.ItemClick += this.SkinColorChange;
			this.barButtonItem6.ItemClick += this.BarItemFont_ItemClick;
			this.barButtonItem7.ItemClick += this.BarItemRecreate_ItemClick;
			this.barButtonItem15.ItemClick += this.BarItemShowExport_ItemClick;
			this.barToggleSwitchItem1.ItemClick += this.BarItemSwitch_EditValueChanged;
			this.barButtonItem16.ItemClick += this.BarItemCheckUpdate_ItemClick;
			this.barButtonItem17.ItemClick += this.BarItemHelp_Click;
			this.barButtonItem18.ItemClick += this.BarItemExit_Click;
			//
			// tabPageBox
			//
			this.tabPageBox.Dock = DockStyle.Fill;
			this.tabPageBox.TabPages.AddRange(new XtraTabPage[] { this.tabPageRunLog, this.tabPageLicense, tabPageIndex });
			// 启动时 _InitPage 选中运行日志页，换页事件才会把日志子窗体放进去
			this.tabPageBox.SelectedTabPage = this.tabPageLicense;
			this.tabPageBox.SelectedPageChanged += this.TabPageBox_SelectedPageChanged;
			//
			// bottomWidget
			//
			this.bottomWidget.Dock = DockStyle.Bottom;
			this.bottomWidget.Height = 24;
			//
			// FrmMain
			//
			this.ClientSize = new System.Drawing.Size(1100, 720);
			this.Controls.Add(this.tabPageBox);
			this.Controls.Add(this.bottomWidget);
			this.Controls.Add(this.ribbonControl);
			this.Text = DataCollect.Helper.ConstDef.APP_NAME;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.FormClosing += this.FrmMain_FormClosing;
			this.FormClosed += this.FrmMain_FormClosed;
			this.Load += (s, e) => this._InitPage();
			this.Load += (s, e) => this.InitSkinAndColor();
			this.Shown += (s, e) => LogHelper.AddLog(DataCollect.Helper.ConstDef.APP_NAME + " 已启动");
			this.ResumeLayout(false);
		}
	}
}
