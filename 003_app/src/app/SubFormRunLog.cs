using System;
using System.Drawing;
using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// 运行日志页：按颜色逐行显示程序写出的状态日志
    /// </summary>
    public class SubFormRunLog : DevExpress.XtraEditors.XtraForm
    {
        private RichTextBox richTextLog;

        public SubFormRunLog()
        {
            this.TopLevel = false;
            this.richTextLog = new RichTextBox();
            this.richTextLog.Name = "richTextLog";
            this.richTextLog.Dock = DockStyle.Fill;
            this.richTextLog.ReadOnly = true;
            this.richTextLog.BackColor = Color.White;
            this.Controls.Add(this.richTextLog);
            this.Text = FrmMain.XPageNameSpace.Name_运行日志;
        }

        /// <summary>
        /// 追加一行带时间的日志
        /// </summary>
        public void AddLog(string text, Color color)
        {
            // Moving the caret to the end with an empty selection makes SelectionColor apply only
            // to the new line, not to earlier text.
            this.richTextLog.SelectionStart = this.richTextLog.TextLength;
            this.richTextLog.SelectionLength = 0;
            this.richTextLog.SelectionColor = color;
            // AppendText still works while ReadOnly is set, because ReadOnly only blocks the user
            // from typing.
            this.richTextLog.AppendText("[" + DateTime.Now.ToString("HH:mm:ss") + "] " + text + Environment.NewLine);
            this.richTextLog.ScrollToCaret();
        }
    }
}
