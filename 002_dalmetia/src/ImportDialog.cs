/*
 * Lets the user type or browse to a file path and adds it to a list shared with the caller through
 * CrossPageData. Load copies the caller's title, prompt and starting text into the form. The
 * Browse button and Enter on an empty box fill the box from a file picker. The Import button and
 * Enter with text both run ImportFile, which checks that the file exists and is not already
 * listed, appends it, calls the caller's refresh callback and hides the enclosing tab page when
 * there is one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using ixnotia;
using dalmetia.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.Data.Filtering;

namespace dalmetia
{
    public partial class ImportDialog : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Carries data both ways between the dialog and its caller: the caller supplies the
        /// display texts, ImportFile appends accepted paths to ContentList, and RefreshPageAction
        /// is invoked with null after an add or on close.
        /// </summary>
        public class SCrossPageData
        {
            public string Title { get; set; }
            public string SubTitle { get; set; }
            public string PromptText { get; set; }
            public string Content { get; set; }
            public List<string> ContentList { get; set; }
            public Action<string> RefreshPageAction { get; set; }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblPrompt;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.MemoEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        /// <summary>
        /// Must be set before Import or Close is used: Load skips a null value, but ImportFile and
        /// btnClose_Click read its members directly.
        /// </summary>
        public SCrossPageData CrossPageData { get; set; }
        public ImportDialog()
        {
            InitializeComponent();
            InitWindow();
        }

        void btnBrowse_Click(object sender, EventArgs e)
        {
            SelectFile();
        }

        /// <summary>
        /// Runs after InitializeComponent, so the buttons and text box already exist when their
        /// handlers are attached.
        /// </summary>
        protected void InitWindow()
        {
            this.btnImport.Click += btnImport_Click;
            this.btnClose.Click += btnClose_Click;
            this.txtName.KeyPress += txtName_KeyPress;
        }

        void btnImport_Click(object sender, EventArgs e)
        {
            ImportFile();

            // The tab is hidden here even when the add was refused, because ImportFile returns
            // without saying whether it succeeded.
            if (Parent != null && Parent is XtraTabPage)
            {
                ((XtraTabPage)Parent).PageVisible = false;
            }
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            // The caller is notified on close even when nothing was added, so it can refresh
            // regardless.
            if (CrossPageData.RefreshPageAction != null) CrossPageData.RefreshPageAction(null);
            CloseDialog();
            if (Parent != null && Parent is XtraTabPage)
            {
                ((XtraTabPage)Parent).PageVisible = false;
            }
        }

        void PatchInstance(object asset, EventArgs reg)
        {

        }

        void CallInstance(object ident, KeyPressEventArgs second)
        {

        }


        void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on an empty box opens the file picker instead of trying to add; with text it
            // runs the same add as the Import button. Either way the box gets no newline.
            if (e.KeyChar == KeyUtil.Enter)
            {
                e.Handled = true;
                if(txtName.Text.Length == 0)
                {
                    SelectFile();
                } else
                {
                    ImportFile();
                }
            }
        }

        void ImportDialog_Load(object sender, EventArgs e)
        {
            // 打开时显示调用方给的标题、提示和内容
            if (CrossPageData == null) return;
            // A null member leaves the designer's default text in place rather than blanking the
            // control.
            if (CrossPageData.Title != null) Text = CrossPageData.Title;
            if (CrossPageData.PromptText != null) lblPrompt.Text = CrossPageData.PromptText;
            if (CrossPageData.Content != null) txtName.Text = CrossPageData.Content;
        }

        /// <summary>
        /// 关闭对话框
        /// </summary>
        void CloseDialog()
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        void ImportFile()
        {
            // With a single argument Path.Combine returns the text unchanged, so the path is
            // exactly what is in the box; stray spaces or a newline make File.Exists fail.
            var path = Path.Combine(txtName.Text);
            if (File.Exists(path))
            {
                // Created on demand, so a caller may leave ContentList null.
                if (CrossPageData.ContentList == null) CrossPageData.ContentList = new List<string>();
                // The match is exact string equality, so "C:\a.txt" and "c:\a.txt" both get added.
                if(CrossPageData.ContentList.Exists(a=>a==path))
                {
                    XtraMessageBox.Show("파일이 이미 목록에 존재합니다.", "캘리브레이션 도우미", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Added before the refresh so the callback sees the new entry.
                CrossPageData.ContentList.Add(path);
                CrossPageData.RefreshPageAction?.Invoke(null);

                // Hidden only when the dialog is hosted inside a tab page; as a standalone form it
                // stays open for further adds.
                if (Parent != null && Parent is XtraTabPage)
                {
                    ((XtraTabPage)Parent).PageVisible = false;
                }

            } else
            {
                // A missing file leaves the list unchanged and triggers no refresh.
                XtraMessageBox.Show("파일이 존재하지 않습니다.", "캘리브레이션 도우미", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void SelectFile()
        {
            var path = ixnotia.FileDialog.OpenDialog();
            // A null or empty result from the picker leaves the box's current text untouched.
            if (!string.IsNullOrEmpty(path))
            {
                txtName.Text = path;
            }
        }


        void PrepareInstance(string i)
        {

        }

        void StartInstance()
        {
            ImportFile();
        }
    }
}
