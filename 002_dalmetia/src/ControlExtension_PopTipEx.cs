/*
 * Builds a new flyout panel on every call and shows it at once over the given control. The panel
 * holds a centered label that fills it and shows the given text. Clicking the close button or
 * moving the mouse off the control hides the panel. The two overloads differ only in beak
 * placement: one takes it as an argument and the other fixes it at the bottom. Both return true.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace dalmetia
{
    public static class ControlExtension_PopTipEx
    {
        public static bool SetPopTipText(this Control control, String text, BeakPanelBeakLocation beakLocation)
        {
            FlyoutPanel panel = new FlyoutPanel();
            FlyoutPanelControl c = new FlyoutPanelControl();
            c.Dock = DockStyle.Fill;
            panel.Controls.Add(c);

            LabelControl l = new LabelControl();
            l.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
            l.Dock = DockStyle.Fill;
            l.Text = text;
            // The label grows in height to fit long text, while its width follows the docked
            // panel.
            l.AutoSizeMode = LabelAutoSizeMode.Vertical;
            c.Controls.Add(l);
            panel.OwnerControl = control;
            panel.Size = new System.Drawing.Size(150, 80);
            // The panel is only hidden here, so the same object can be shown again later.
            panel.CloseButtonClick += (ss, ee) => { panel.Visible = false; };
            panel.OwnerControl = control;
            panel.BeakLocation = beakLocation;
            panel.AnimationType = PopupToolWindowAnimation.SlideFromBottom;
            panel.Show(control);
            // Each call adds one more MouseLeave handler to the control, and each handler hides
            // only the panel from its own call.
            control.MouseLeave += (ss, ee) => { panel.Visible = false; };
            return true;
        }

        /// <summary>
        /// Builds the panel exactly as the overload above does, but always puts the beak at the
        /// bottom.
        /// </summary>
        public static bool SetPopTipText(this Control control, String text, bool forcehelper = true)
        {
            FlyoutPanel panel = new FlyoutPanel();
            FlyoutPanelControl c = new FlyoutPanelControl();
            c.Dock = DockStyle.Fill;
            panel.Controls.Add(c);

            LabelControl l = new LabelControl();
            l.TextAlignment = DevExpress.Utils.HorzAlignment.Center;
            l.Dock = DockStyle.Fill;
            l.Text = text;
            l.AutoSizeMode = LabelAutoSizeMode.Vertical;
            c.Controls.Add(l);
            panel.OwnerControl = control;
            panel.Size = new System.Drawing.Size(150, 80);
            panel.CloseButtonClick += (ss, ee) => { panel.Visible = false; };
            panel.OwnerControl = control;
            panel.BeakLocation = BeakPanelBeakLocation.Bottom;
            panel.AnimationType = PopupToolWindowAnimation.SlideFromBottom;
            panel.Show(control);
            control.MouseLeave += (ss, ee) => { panel.Visible = false; };
            return true;
        }
    }
}
