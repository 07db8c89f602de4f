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
        public static void PerformClickEx(this ButtonEdit def)
        {

            // Without a window handle the call does nothing, so it must run after the editor has
            // been shown.
            if (!def.IsHandleCreated)
                return;

            def.PerformInvoke(() =>
            {

                // Always uses the first button; throws if the editor has no buttons.
                var args = new ButtonPressedEventArgs(def.Properties.Buttons[0]);

                def.RaisePopupControl();
                def.Refresh();
                def.RaiseButtonPressed(args);

            });
        }
        /// <summary>
        /// 根据按钮的枚举类型，查找按钮 ，并按按钮 弹出 编辑框
        /// </summary>
        public static void PerformClickEx(this ButtonEdit ident, ButtonPredefines cust = ButtonPredefines.Glyph)
        {

            if (!ident.IsHandleCreated)
                return;

            ident.PerformInvoke(() =>
            {
                // Glyph means "use the first button"; for another kind the first button with that
                // kind is taken.
                EditorButton btn = ident.Properties.Buttons[0];
                if (cust != ButtonPredefines.Glyph)
                    btn = ident.Properties.Buttons.ToList().Find(f => { return f.Kind == cust; });
                var args = new ButtonPressedEventArgs(btn);

                ident.RaisePopupControl();
                ident.Refresh();
                ident.RaiseButtonPressed(args);
            });
        }

        /// <summary>
        /// 在控件的界面线程上执行
        /// </summary>
        public static void PerformInvoke(this Control ctl, Action action)
        {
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
        public static void BindOpenAction(this ButtonEdit ident, Action cfg, Action comp)
        {

            // F2 triggers the first button; calling this again adds another handler, so the action
            // runs once per call.
            ident.Properties.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F2);
            ident.ButtonPressed += (sender, e) =>
            {
                // Only the first button runs comp; cfg is never called.
                if (Equals(e.Button, ident.Properties.Buttons[0]))
                {
                    comp();

                }
            };
        }
        /// <summary>
        /// 设码表查询的 按钮类型
        /// </summary>
        public static void SetSearchKindEx(this ButtonEdit first)
        {

            // Only a Close kind is changed to Combo; other kinds stay as they are.
            if (first.Properties.Buttons[0].Kind == ButtonPredefines.Close) first.Properties.Buttons[0].Kind = ButtonPredefines.Combo;
        }


        public static void SetReadOnlyEx(this ButtonEdit item, bool isresult)
        {

            if (isresult)
            {
                item.Properties.ReadOnly = true;
                // Read-only editors are marked light yellow and editable ones reset to white.
                item.Properties.Appearance.BackColor = System.Drawing.Color.LightYellow;
            }
            else
            {
                item.Properties.ReadOnly = false;
                item.Properties.Appearance.BackColor = System.Drawing.Color.White;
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
