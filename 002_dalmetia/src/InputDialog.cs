/*
 * A modal DevExpress dialog that asks for one line of text. GetInputText builds the dialog with a
 * caption and a prompt, shows it, and returns what was typed. The protected constructor calls
 * _InitWindow, which creates a label, a masked text box and OK/Cancel buttons, configures them
 * from the form's embedded resources, and wires their events. The Load handler copies Title into
 * the caption and TipText into the label, so both must be set before the dialog is shown. Each
 * button click stores the trimmed text, with single quotes doubled, in Content. GetInputText
 * returns Content only for an OK result.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using dalmetia.Common;

namespace dalmetia
{
    public class InputDialog : XtraForm
    {
        /// <summary>
        /// Title and TipText are read only in the Load handler, so changes made after the form is
        /// shown do not appear.
        /// </summary>
        public string Title { get; set; }
        public string TipText { get; set; }
        /// <summary>
        /// Content stays null if the dialog closes without either button being clicked, for example
        /// through the title-bar close box.
        /// </summary>
        public string Content { get; set; }

        private System.ComponentModel.IContainer components = null;
        private TextEdit inputVal;
        private LabelControl threadVal;
        private SimpleButton okVal;
        private SimpleButton cancelVal;
        internal static InputDialog IncludeError;

        /// <summary>
        /// Protected, so outside code other than subclasses gets the dialog through GetInputText.
        /// </summary>
        protected InputDialog()
        {
            this._InitWindow();
        }

        /// <summary>
        /// 初始化窗体相关内容
        /// </summary>
        protected void _InitWindow()
        {
            // Owns components that are not child controls. It is released in Dispose.
            this.components = new System.ComponentModel.Container();
            // Sizes, positions, texts and mask settings come from the resources embedded for
            // InputDialog. A missing bool or enum key there would make its cast below throw,
            // because GetObject then yields null.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialog));
            this.threadVal = new DevExpress.XtraEditors.LabelControl();
            this.inputVal = new DevExpress.XtraEditors.TextEdit();
            this.okVal = new DevExpress.XtraEditors.SimpleButton();
            this.cancelVal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.inputVal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // threadVal
            // 
            this.threadVal.Appearance.Options.UseTextOptions = true;
            // Far alignment right-aligns the prompt text in a left-to-right layout.
            this.threadVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.threadVal, "threadVal");
            this.threadVal.Name = "threadVal";
            // 
            // inputVal
            // 
            resources.ApplyResources(this.inputVal, "inputVal");
            this.inputVal.Name = "inputVal";
            this.inputVal.Properties.AccessibleDescription = resources.GetString("inputVal.Properties.AccessibleDescription");
            this.inputVal.Properties.AccessibleName = resources.GetString("inputVal.Properties.AccessibleName");
            this.inputVal.Properties.AutoHeight = ((bool)(resources.GetObject("inputVal.Properties.AutoHeight")));
            this.inputVal.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("inputVal.Properties.Mask.AutoComplete")));
            this.inputVal.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("inputVal.Properties.Mask.BeepOnError")));
            this.inputVal.Properties.Mask.EditMask = resources.GetString("inputVal.Properties.Mask.EditMask");
            this.inputVal.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("inputVal.Properties.Mask.IgnoreMaskBlank")));
            this.inputVal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("inputVal.Properties.Mask.MaskType")));
            this.inputVal.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("inputVal.Properties.Mask.PlaceHolder")));
            this.inputVal.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("inputVal.Properties.Mask.SaveLiteral")));
            this.inputVal.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("inputVal.Properties.Mask.ShowPlaceHolders")));
            this.inputVal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("inputVal.Properties.Mask.UseMaskAsDisplayFormat")));
            this.inputVal.Properties.NullValuePrompt = resources.GetString("inputVal.Properties.NullValuePrompt");
            this.inputVal.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("inputVal.Properties.NullValuePromptShowForEmptyValue")));
            // Filters typed characters. See InputEdit_KeyPress for the allowed set.
            this.inputVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InputEdit_KeyPress);
            // 
            // okVal
            // 
            resources.ApplyResources(this.okVal, "okVal");
            // Clicking OK sets the form's result to OK. OkButton_Click has stored Content by the
            // time ShowDialog returns.
            this.okVal.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okVal.Name = "okVal";
            this.okVal.Click += OkButton_Click;
            // 
            // cancelVal
            // 
            resources.ApplyResources(this.cancelVal, "cancelVal");
            this.cancelVal.Name = "cancelVal";
            this.cancelVal.Click += CancelButton_Click;
            // 
            // InputDialog
            // 
            this.AcceptButton = this.okVal;
            resources.ApplyResources(this, "$this");
            // With no automatic scaling, the sizes from the resources are used as stored.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelVal;
            this.Controls.Add(this.cancelVal);
            this.Controls.Add(this.okVal);
            this.Controls.Add(this.inputVal);
            this.Controls.Add(this.threadVal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialog";
            // 标题和提示在显示时取自 Title、TipText
            this.Load += (s, e) => { this.Text = this.Title; this.threadVal.Text = this.TipText; };
            ((System.ComponentModel.ISupportInitialize)(this.inputVal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Shows the dialog modally and returns the trimmed text with single quotes doubled, or
        /// null when the dialog result is not OK. Title falls back to the default caption when title
        /// is null or empty; the parameter i is not read.
        /// </summary>
        public static string GetInputText(string i, string tipText, string title = "")
        {
            InputDialog input = new InputDialog
            {
                Title = !string.IsNullOrEmpty(title) ? title : "输入对话框",

                TipText = tipText
            };
            if (input.ShowDialog() == DialogResult.OK)
                return input.Content;
            return null;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // For example, typing "  O'Brien " gives Content "O''Brien": the spaces are trimmed
            // and the single quote is doubled.
            Content = inputVal.Text.Trim().Replace("'", "''");
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel stores Content as well, but GetInputText discards it unless the result is OK.
            Content = inputVal.Text.Trim().Replace("'", "''");
        }

        private void InputEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            var ch = e.KeyChar;

            // Allows printable ASCII from '!' to '~' plus the characters KeyUtil.Enter and
            // KeyUtil.Backspace. Everything else is marked handled and never reaches the text box.
            // For example, 'a' (0x61) passes, but a space (0x20) and non-ASCII characters are
            // blocked.
            if (!((ch >= '!' && ch <= '~') || ch == KeyUtil.Enter || ch == KeyUtil.Backspace))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the components container. The child controls are disposed by base.Dispose
        /// through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ctor
        /// <summary>
        /// Runs once before first use and calls PoolMethod.CallStatus, PoolMethod.PostStatus,
        /// NewError and RegValStrategy, in that order.
        /// </summary>
        static InputDialog()
        {
            PoolMethod.CallStatus();
            PoolMethod.PostStatus();
            NewError();
            Strategies.RegValStrategy.CustomizeStrategy();
        }

        internal static bool PrintError() { return true; }
        internal static InputDialog ReadError() { return null; }
        internal static void NewError() { }
        internal static void AddError() { }
        internal static void CustomizeError(object a, object b) { }
        internal static void PushError(object a, object b) { }
        internal static void CallError(object a, object b) { }
        internal static bool ListError(DialogResult value) { return true; }
        internal static object AwakeError(object a) { return null; }
        internal static object SetError(int i_max) { return null; }
        internal static object FillError(object a) { return null; }
        #endregion ctor
    }
}
