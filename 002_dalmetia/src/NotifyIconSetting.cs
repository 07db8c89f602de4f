/*
 * Static helpers that configure WinForms and DevExpress controls by setting properties and
 * attaching event handlers, plus string constants for column settings and type names. The handlers
 * capture the control passed in and change it later, when the user acts. No state is kept between
 * calls, but every Setting-style call subscribes a new handler, so calling one twice on the same
 * control makes the handler run twice per event.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;


namespace dalmetia
{
    public class NotifyIconSetting
    {
        /// <summary>
        /// Shows the tray icon with the form's icon and the given tooltip text. Double-clicking the
        /// icon shows the form if it is hidden and hides it otherwise. A second call adds a second
        /// toggle, so one double-click would show and then hide the form again.
        /// </summary>
        public static void Setting(System.Windows.Forms.NotifyIcon notifyIcon1, System.Windows.Forms.Form form1, string title)
        {
            notifyIcon1.Visible = true;
            notifyIcon1.Icon = form1.Icon;
            notifyIcon1.Text = title;
            notifyIcon1.DoubleClick += (sender, e) => {
                if (!form1.Visible)
                {
                    form1.Visible = true;
                    form1.Activate();
                    // The shown window always gets its taskbar button back, whatever its state.
                    form1.ShowInTaskbar = true;
                    // A minimized form comes back as Normal, while Normal or Maximized is kept as
                    // it was.
                    form1.WindowState = form1.WindowState != System.Windows.Forms.FormWindowState.Minimized ? form1.WindowState : System.Windows.Forms.FormWindowState.Normal;
                }
                else
                {
                    // Hiding also removes the taskbar button, so the tray icon is then the only
                    // way back to the form.
                    form1.Visible = false;
                    form1.ShowInTaskbar = false;
                }
            };
        }
    }

   

   public class ProgressBarControlSetting{
       
        /// <summary>
        /// Builds the title as prefix, position, slash, maximum; for example, position 3 with
        /// maximum 10 shows the prefix followed by "3/10". Each call adds another CustomDisplayText
        /// handler.
        /// </summary>
        public static void Setting(DevExpress.XtraEditors.ProgressBarControl progressBarControl1,string  cust_progress_text = "任务进度")
        {
            progressBarControl1.Properties.ShowTitle = true;
            progressBarControl1.Properties.CustomDisplayText += (sender, e) => {
                e.DisplayText = cust_progress_text + ((DevExpress.XtraEditors.ProgressBarControl)sender).Position.ToString() + "/" + ((DevExpress.XtraEditors.ProgressBarControl)sender).Properties.Maximum;
            };
        }
   }
   
    public class XtraTabControlSetting
    {
        /// <summary>
        /// Greys the page headers and puts them at the top. When isvis is false, every page except
        /// index 0 is hidden. With zero or one pages the loop does nothing.
        /// </summary>
        public static void Setting(DevExpress.XtraTab.XtraTabControl tabControl1, bool isvis = true)
        {
            //focus对齐方式
            tabControl1.AppearancePage.Header.ForeColor = System.Drawing.Color.Gray;
            tabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            if (isvis == false)
            {
                for (int index = 1; index < tabControl1.TabPages.Count; index++)
                {
                    tabControl1.TabPages[index].PageVisible = false;
                }
            }
        }
    }
  

    public static class RepositoryItemCheckEditExtensions
    { 
        
        /// <summary>
        /// The bound field then holds the strings "1" and "0" rather than booleans.
        /// </summary>
        public static void SetXPStyle( this DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit) {
            edit.ValueChecked = "1";
            edit.ValueUnchecked = "0";
        }

        /// <summary>
        /// Uses the same "1"/"0" values as SetXPStyle, wraps the caption text, and writes each
        /// check change straight into the grid cell.
        /// </summary>
        public static void SettingMultiSelect(this DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit)
        {
            edit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            edit.CheckStateChanged += new System.EventHandler(CheckEdit_CheckStateChanged);
            edit.ValueChecked = "1";
            edit.ValueUnchecked = "0";
            edit.AutoHeight = false;
        }
        /// <summary>
        /// Runs only when the editor's parent's parent is a GridControl. It writes an integer into
        /// the focused row and focused column of the main view, whether that view is a LayoutView
        /// or a GridView.
        /// </summary>
        private static void CheckEdit_CheckStateChanged(object sender,object e)
        {
            if (sender is DevExpress.XtraEditors.CheckEdit) {
                // The value is an int rather than the "1"/"0" strings. An Indeterminate state
                // counts as 0.
                var checkedValue = (sender as DevExpress.XtraEditors.CheckEdit).CheckState==System.Windows.Forms.CheckState.Checked?1:0;
                var parent = ((DevExpress.XtraEditors.CheckEdit)sender).Parent;
                if (parent != null && parent.Parent is DevExpress.XtraGrid.GridControl) {
                    var gridcontrol = parent.Parent as DevExpress.XtraGrid.GridControl;
                    if (gridcontrol != null && gridcontrol.MainView is DevExpress.XtraGrid.Views.Layout.LayoutView)
                    {
                        var gridview =  gridcontrol.MainView as DevExpress.XtraGrid.Views.Layout.LayoutView;
                        if (gridview != null)
                        {
                            gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.FocusedColumn, checkedValue);
                        }
                    }
                    if (gridcontrol != null && gridcontrol.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
                    {
                        var gridview = gridcontrol.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                        if (gridview != null)
                        {
                            gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.FocusedColumn, checkedValue);
                        }
                    }
                }
            }
        }
    }
    public class TabControlSetting
    {
        /// <summary>
        /// Starts on the first tab. Selecting any later page renames it to the first page's text
        /// plus its index; for example, if the first tab is "Tab", selecting index 2 names that
        /// page "Tab2".
        /// </summary>
        public static void ShowTabOption(System.Windows.Forms.TabControl tc)
        {
            tc.SelectedIndex = 0;
            tc.SelectedIndexChanged += (sender, e) => {
                int index = tc.SelectedIndex;
                if (index > 0)
                {
                    tc.TabPages[index].Text = tc.TabPages[0].Text + index.ToString();
                }
            };
        }
        /// <summary>
        /// Every change of selection is pushed back to the first tab, so the user cannot stay on
        /// another page.
        /// </summary>
        public static void HidTabOption(System.Windows.Forms.TabControl tc)
        {
            tc.SelectedIndex = 0;
            tc.SelectedIndexChanged += (sender, e) => {
                tc.SelectedIndex = 0;
            };
        }
    }
    /// <summary>
    /// Key names for column settings. DataTypeName holds the key "DataType", not "DataTypeName".
    /// </summary>
    public class ColumnConf
    {
        public const string Caption = "Caption";
        public const string FieldName = "FieldName";
        public const string Width = "Width";
        public const string MaxWidth = "MaxWidth";
        public const string MinWidth = "MinWidth";
        public const string Visible = "Visible";
        public const string Name = "Name";
        public const string DataTypeName = "DataType";
        public const string IsExported = "IsExported";
    }
    public class ColumnType
    {
        public const string TypeString = "string";
        public const string TypeInt32 = "int32";
        public const string TypeBool = "bool";
        public const string TypeJson = "json";
    }
    public class TableConf {
        public static bool Create(JArray acf, DataTable fil, GridView ben)
        {
return true;        }
    }
}
