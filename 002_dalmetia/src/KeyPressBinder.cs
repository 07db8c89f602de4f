/*
 * Routes a form's KeyPress events to caller-supplied actions. Enter and Escape are consumed and
 * each is forwarded to its own action. After that, every key press, including Enter and Escape, is
 * passed to OtherAction. The constructor wires both the key handler and an activation hook, so the
 * actions can be assigned at any time after construction.
 */
using System;
using System.Windows.Forms;
using dalmetia.Common;
namespace dalmetia
{
    /// <summary>
    /// 自定义KeyPress事件
    /// </summary>
    public class KeyPressBinder
    {
        public Form FormHost { get; set; }//窗体

        public Action ActivatedAction { get; set; }//窗体激活方法

        public Action EnterAction { get; set; }//回车方法

        public Action EscAction { get; set; }//退出方法
        /// <summary>
        /// 点击其余键
        /// </summary>
        public Action<KeyPressEventArgs> OtherAction { get; set; }


        /// <summary>
        /// /传入参数
        /// </summary>
        /// <param name="form"></param>
        public KeyPressBinder(Form form)
        {
            // The form is kept and subscribed at once; the Action properties are read only when an
            // event fires.
            this.FormHost = form;
            this.FormHost.KeyPress -= this.FormHost_KeyPress;//移除KeyPress事件
            this.FormHost.KeyPress += this.FormHost_KeyPress;//注册KeyPress
            // Form activation is hooked through EventHelper, and FormHost_Activated forwards it to
            // ActivatedAction.
            EventHelper.HookActivated_Once(this.FormHost, this.FormHost_Activated);
        }

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        private void FormHost_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                //1模拟回车事件
                case KeyUtil.Enter:
                    // Handled is set whether or not an action is assigned, so Enter and Escape
                    // never reach the form's default key processing.
                    e.Handled = true;
                    if (this.EnterAction != null)
                    {
                        this.EnterAction();
                        break;
                    }
                    break;
                //2模拟退出事件
                case KeyUtil.Escape:
                    e.Handled = true;
                    if (this.EscAction != null)
                    {
                        this.EscAction();
                        break;
                    }
                    break;
                default:
                    break;
            }

            //3处理其余事件
            if (this.OtherAction != null)
            {
                // OtherAction also receives Enter and Escape, with Handled already set to true for
                // those keys.
                this.OtherAction(e);
            }
        }

        /// <summary>
        /// 窗体激活
        /// </summary>
        private void FormHost_Activated(object sender, EventArgs e)
        {
            // If no action is assigned, activation does nothing.
            if (this.ActivatedAction != null)
            {
                this.ActivatedAction();
            }
        }
    }
}
