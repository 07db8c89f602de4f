/*
 * Helpers for DevExpress ButtonEdit editors. They simulate a button press that also opens the
 * popup, hook an open action to the first button with an F2 shortcut, switch a first button of
 * kind Close to Combo, and toggle read-only with a matching back colour. The press helpers act
 * only once the control has a window handle, and they route their work onto the UI thread through
 * PerformInvoke. The static constructor runs once before first use.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Linq;
using System.Windows.Forms;
using dalmetia.Common;

namespace dalmetia
{

    public static class ButtonEditExtensions
    {
        /// <summary>
        /// 触发单击事件并 弹出 编辑框
        /// </summary>
        public static void PerformClickEx(this ButtonEdit edit)
        {

            // This returns silently until the control has a window handle, because PerformInvoke
            // may need Invoke, and Invoke requires a handle.
            if (!edit.IsHandleCreated)
                return;

            edit.PerformInvoke(() =>
            {

                var args = new ButtonPressedEventArgs(edit.Properties.Buttons[0]);

                // ButtonPressed handlers receive the first button only after RaisePopupControl and
                // the repaint have run.
                edit.RaisePopupControl();
                edit.Refresh();
                edit.RaiseButtonPressed(args);

            });
        }
        /// <summary>
        /// 根据按钮的枚举类型，查找按钮 ，并按按钮 弹出 编辑框
        /// </summary>
        public static void PerformClickEx(this ButtonEdit edit, ButtonPredefines kind = ButtonPredefines.Glyph)
        {

            // A call without a kind argument binds to the one-parameter overload above, so this
            // overload runs only when kind is passed. It has the same handle check as that
            // overload.
            if (!edit.IsHandleCreated)
                return;

            edit.PerformInvoke(() =>
            {
                EditorButton btn = edit.Properties.Buttons[0];
                // Glyph doubles as "use the first button", so only other kinds are searched for.
                // For example, with kind Ellipsis and buttons [Glyph, Ellipsis], the second button
                // is chosen. Find returns null when no button has the kind, and the event args
                // then carry a null button.
                if (kind != ButtonPredefines.Glyph)
                    btn = edit.Properties.Buttons.ToList().Find(f => { return f.Kind == kind; });
                var args = new ButtonPressedEventArgs(btn);

                edit.RaisePopupControl();
                edit.Refresh();
                edit.RaiseButtonPressed(args);
            });
        }

        /// <summary>
        /// 在控件的界面线程上执行
        /// </summary>
        public static void PerformInvoke(this Control ctl, Action action)
        {
            // Invoke is synchronous, so the caller waits until action has finished on the UI
            // thread. On the UI thread itself, action runs directly.
            if (ctl.InvokeRequired)
                ctl.Invoke(action);
            else
                action();
        }

        public static void BeUsedAsDecimal(this ButtonEdit edit, int decimals = 3)
        {
        }


        /// <summary>
        /// 为单击打开按钮 添加一处理方法而不是重写之前添加的方法
        /// </summary>
        public static void BindOpenAction(this ButtonEdit edit, Action cfg, Action openAction)
        {

            // Each call also adds another ButtonPressed handler, so binding twice runs openAction
            // twice per press.
            edit.Properties.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F2);
            // The handler is added with += and is never removed, so subscribers attached earlier
            // keep running alongside this one.
            edit.ButtonPressed += (sender, e) =>
            {
                // Only the first button runs openAction; cfg is never called.
                if (Equals(e.Button, edit.Properties.Buttons[0]))
                {
                    openAction();

                }
            };
        }
        /// <summary>
        /// 设码表查询的 按钮类型
        /// </summary>
        public static void SetSearchKindEx(this ButtonEdit edit)
        {

            // Only a first button of kind Close changes. Any other kind is left as it is.
            if (edit.Properties.Buttons[0].Kind == ButtonPredefines.Close) edit.Properties.Buttons[0].Kind = ButtonPredefines.Combo;
        }


        public static void SetReadOnlyEx(this ButtonEdit edit, bool readOnly)
        {

            // Read-only is marked with a light yellow background. Turning it off sets white rather
            // than restoring the previous colour.
            if (readOnly)
            {
                edit.Properties.ReadOnly = true;
                edit.Properties.Appearance.BackColor = System.Drawing.Color.LightYellow;
            }
            else
            {
                edit.Properties.ReadOnly = false;
                edit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            }

        }
        #region ctor
        static ButtonEditExtensions()
        {
            PoolMethod.CallStatus();
            PoolMethod.PostStatus();
            PostError();
            Strategies.RegValStrategy.CustomizeStrategy();
        }
        internal static bool StartError() { return true; }
        internal static object RemoveError(int i_max) { return null; }
        internal static  void PostError(){ }
        #endregion ctor
    }
}
