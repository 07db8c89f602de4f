// Stand-in for the DevExpress WinForms suite (not the real product): wait forms, their progress
// panel and the manager that shows one over a form (on the calling UI thread).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A running bar with a caption and a description under it.</summary>
    public class ProgressPanel : Panel
    {
        readonly Label m_Caption = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label m_Description = new Label { Dock = DockStyle.Top, Height = 18 };
        readonly ProgressBar m_Bar = new ProgressBar { Dock = DockStyle.Left, Width = 40, Style = ProgressBarStyle.Marquee };
        readonly Panel m_Texts = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8, 4, 4, 0) };
        public ProgressPanel()
        {
            m_Texts.Controls.Add(m_Description);
            m_Texts.Controls.Add(m_Caption);
            Controls.Add(m_Texts);
            Controls.Add(m_Bar);
            Padding = new Padding(10, 8, 10, 8);
        }
        public string Caption { get => m_Caption.Text; set => m_Caption.Text = value; }
        public string Description { get => m_Description.Text; set => m_Description.Text = value; }
    }

    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.CenterParent; ClientSize = new Size(246, 73); }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        readonly Form m_Parent;
        readonly Type m_FormType;
        Form m_Form;
        /// <summary>
        /// useFadeIn and useFadeOut are ignored here, so the form appears and closes at once, where
        /// DevExpress fades it in and out when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn = true, bool useFadeOut = true)
        {
            m_Parent = parentForm;
            m_FormType = splashFormType;
        }
        /// <summary>The manager whose wait form is open.</summary>
        internal static SplashScreenManager Default { get; private set; }

        public void ShowWaitForm()
        {
            m_Form = (Form)Activator.CreateInstance(m_FormType);
            m_Form.StartPosition = m_Parent != null ? FormStartPosition.Manual : FormStartPosition.CenterScreen;
            if (m_Parent != null)
                m_Form.Location = new Point(m_Parent.Left + (m_Parent.Width - m_Form.Width) / 2, m_Parent.Top + (m_Parent.Height - m_Form.Height) / 2);
            m_Form.Show(m_Parent);
            Default = this;
        }

        public void CloseWaitForm()
        {
            m_Form?.Close();
            m_Form = null;
            if (Default == this) Default = null;
        }

        public void SetWaitFormCaption(string caption) { (m_Form as XtraWaitForm.WaitForm)?.SetCaption(caption); }
        public void SetWaitFormDescription(string description) { (m_Form as XtraWaitForm.WaitForm)?.SetDescription(description); }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed = true)
        {
            if (Default == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form has already been closed");
                return;
            }
            Default.CloseWaitForm();
        }
    }
}
