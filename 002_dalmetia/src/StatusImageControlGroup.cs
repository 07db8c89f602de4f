/*
 * Links StatusImageControls so that a BtnClick on any member unchecks all the others. It then
 * calls the optional action with the same sender and arguments.
 */
using System;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 使一些StatusImageControl控件成为一个按钮控件组，这个组中同时只允许有一个StatusImageControl控件被选中
    /// </summary>
    public class StatusImageControlGroup
    {
        public static void SetSameGroup(Action<object,EventArgs> action ,params StatusImageControl[] ctlList)
        {
            if (ctlList == null)
            {
                return;
            }

            // A single handler instance is shared by all members, so each ClearSessionAction can
            // remove it with -=.
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                foreach (StatusImageControl ctl in ctlList)
                {
                    if (ctl != sender)
                    {
                        ctl.Checked = false;
                    }
                }
                if (action != null)
                {
                    action(sender, e);
                }
            };

            foreach (StatusImageControl ctl in ctlList)
            {
                ctl.BtnClick += handler;
                // Each member gets its own delegate, but any one of them detaches the handler from
                // the whole group. A later SetSameGroup call on a member overwrites its delegate.
                ctl.ClearSessionAction = () =>
                {
                    foreach (StatusImageControl item in ctlList)
                    {
                        item.BtnClick -= handler;
                    }
                };
            }
        }
    }
}
