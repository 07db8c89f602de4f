/*
 * Defines a DevExpress form that shows a message label inside a layout control, with a display
 * timer and shown and click handlers declared alongside. Setting takes the message and a button
 * count that defaults to 2. Dispose releases the designer component container before handing off
 * to the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class DisplayDialog : XtraForm
    {
        #region
        /// <summary>
        /// Designer component container. It starts as null, and Dispose releases it only when
        /// something has assigned it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Timer timerDisplay;
        private LabelControl lblMessage;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        internal static DisplayDialog Instance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DisplayDialog() 
        { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Setting(string message, int buttons = 2)
        {
            // Reports true whatever message or button count is passed.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void XtraForm1_Shown(object sender, EventArgs e) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timerDisplay_Tick(object sender, EventArgs e) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayDialog_Click(object sender, EventArgs e) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFontSize(float size) { }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Checking disposing keeps managed components untouched on the finalizer path, and a
            // null container is skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs on every path, so the form itself is released either way.
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        { }
        #endregion
    }
}
