/*
 * Shows a borderless modal progress dialog while an asynchronous job runs, and hosts a scrollable
 * table layout panel in a user control. OpenWaitFormDialog packs the job, caption and description
 * into SCrossPageData, attaches it to a new dialog and schedules ShowDialog on the caller's
 * synchronization context. When the dialog appears, it copies caption and description onto its
 * ProgressPanel, awaits the job with itself as argument, then closes. While running, the job can
 * call BestSetDesc from any thread to change the description.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;


namespace dalmetia {
    public class WaitFormDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the job and texts that the Shown handler reads directly, so it must be assigned
        /// before the form is shown.
        /// </summary>
        SCrossPageData crossPageData;
        private System.ComponentModel.IContainer components;
        private ProgressPanel progressPanel;

        public SCrossPageData CrossPageData
        {
            get { return crossPageData; }
            set { this.crossPageData = value; }
        }

        /// <summary>
        /// Besides subclasses, only OpenWaitFormDialog can create the dialog, and it sets
        /// CrossPageData before scheduling the show.
        /// </summary>
        protected WaitFormDialog()
        {
            this.components = new System.ComponentModel.Container();
            this.progressPanel = new ProgressPanel();
            this.progressPanel.Dock = DockStyle.Fill;
            this.Controls.Add(this.progressPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ClientSize = new Size(246, 73);
            // The job starts when the form is shown, not at construction, so the panel exists and
            // is visible before any description update arrives.
            this.Shown += WaitFormDialog_Shown;
        }
        async void WaitFormDialog_Shown(object sender, EventArgs e)
        {
            this.SetCaption(crossPageData.Caption);
            this.SetDesc(crossPageData.Desc);
            // The job receives this dialog so it can update the description while running; the
            // close waits for its Task and also runs when the job throws.
            try
            {
                await crossPageData.DoingAction(this);
            }
            finally
            {
                this.Close();
            }
        }
        protected void SetCaption(string caption)
        {
            this.progressPanel.Caption = caption;
        }
        protected void SetDesc(string desc)
        {
            this.progressPanel.Description = desc;
        }
        /// <summary>
        /// Usable from worker threads: the update is queued onto the panel's UI thread instead of
        /// touching the control directly.
        /// </summary>
        public void BestSetDesc(string desc)
        {
            try
            {
                this.progressPanel.BeginInvoke((MethodInvoker)(() =>
                {
                    // Checked when the queued delegate runs, because the dialog may have closed
                    // and been disposed between queuing and running.
                    if (!IsDisposed)
                    {
                        this.SetDesc(desc);
                    }
    
                }));
            }
            catch (Exception)
            {
            }
   
        }
 
        /// <summary>
        /// Returns immediately with a dialog that is not yet visible; the caller should drive
        /// progress through the job's argument rather than the returned reference.
        /// </summary>
        public static WaitFormDialog OpenWaitFormDialog(Func<WaitFormDialog, Task> doingAction, string caption="请等待", string desc = "正在加载中...", bool readattr2 = false)
        {
            SCrossPageData sCrossPageData = new SCrossPageData();
            sCrossPageData.DoingAction=doingAction;
            sCrossPageData.Caption = caption;
            sCrossPageData.Desc = desc;
            var dialog = new WaitFormDialog();
            dialog.CrossPageData = sCrossPageData;
            dialog.StartPosition = FormStartPosition.CenterParent;
            // Blocks the calling thread for 2000 one-millisecond sleeps, roughly two seconds or
            // more, before the show is scheduled.
            UIWaiting.WaitMiniSecond(2000);
            // ShowDialog is posted to the calling UI thread's message loop (WinForms under Mono has
            // one UI thread), so this method returns at once and the dialog runs its own modal loop.
            Task.Factory.StartNew(() => {
                dialog?.ShowDialog();
            }, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
            
            return dialog;
        }
        /// <summary>
        /// Drops references to the container, shared data and panel; the panel itself is still in
        /// Controls, so base.Dispose disposes it as a child control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing )
            {
                if (this.components != null)
                {
                    this.components = null;
                }
                if(this.crossPageData != null)
                {
                    this.crossPageData = null;
                }

                if (this.progressPanel != null)
                {
                    this.progressPanel = null;
                }
                
                GC.SuppressFinalize(this);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Carries the job and its texts from the factory to the Shown handler.
        /// </summary>
        public class SCrossPageData
        {
            string m_Caption;
            string m_Description;
            Func<WaitFormDialog,Task> m_DoingAction;

            public string Caption
            {
                get { return m_Caption; }
                set { this.m_Caption = value; }
            }
            public string Desc
            {
                get { return m_Description; }
                set { this.m_Description = value; }
            }
            public Func<WaitFormDialog, Task>  DoingAction
            {
                get { return m_DoingAction; }
                set { this.m_DoingAction = value; }
            }
        }
    }

    /// <summary>
    /// Wraps a ScrollTableLayoutPanel that fills the whole control.
    /// </summary>
    public class BrivonorTableLayoutControl : DevExpress.XtraEditors.XtraUserControl
    {
        private bool m_IsDebug;
        private System.ComponentModel.IContainer components;
        private ScrollTableLayoutPanel mainPanel;

        public BrivonorTableLayoutControl()
        {
            this.components = new System.ComponentModel.Container();
            this.mainPanel = new ScrollTableLayoutPanel();
            this.mainPanel.Dock = DockStyle.Fill;
            this.Controls.Add(this.mainPanel);
        }

        /// <summary>
        /// Exposes the inner panel so callers can lay out rows and cells on it directly.
        /// </summary>
        public ScrollTableLayoutPanel xTableLayoutPanel
        {
            get { return this.mainPanel; }
        }
        public bool IsDebug
        {
            get { return this.m_IsDebug;}
            set { this.m_IsDebug=value; }
        }

        public void AddContent(string setup, Control second)
        {
          
        }

        public void AddHLine()
        {
        }

        public void AddSpanControl(Control setup)
        {

        }

        public void AddCategory(string item, int col_High = 0)
        {
        }
        public void ClearControls()
        {

        }

        /// <summary>
        /// Clears the panel reference; the panel remains a child control and is disposed by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing )
            {
                this.components = null;
                this.mainPanel = null;
            }
            base.Dispose(disposing);
        }
    }
}
