/*
 * A DevExpress tip dialog built around a message label, with fields for OK/Close buttons, a timer
 * and layout controls. The constructor sets default button captions and creates only the tip
 * label. The layout, button and timer fields are left null, and Setting returns true without
 * reading its message. Dialog_Load recentres the label's layout item when the label overflows the
 * client area, and otherwise moves it down 15 pixels. The OK, Close and Esc key handlers close the
 * form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dalmetia.Common;

namespace dalmetia
{
    public class RichTipDialog : XtraForm
    {
        public string OkBtnText { get; set; }

        public string CloseBtnText { get; set; }

        private IContainer components = null;
        private System.Windows.Forms.Timer timer;
        private LabelControl tipLabel;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutGroup;
        private LayoutControlItem okButtonItem;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private LayoutControl buttonLayoutControl;
        private LayoutControlGroup buttonLayoutGroup;
        private LayoutControlItem cancelButtonItem;
        private LayoutControlItem tipItem;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleSeparator simpleSeparator;
        private static RichTipDialog RegisterError;
        #region ctor

        /// <summary>
        /// Sets default button captions and creates the tip label; the other controls are not
        /// created here and stay null.
        /// </summary>
        public RichTipDialog()
        {
            OkBtnText = "确定";
            CloseBtnText = "关闭";
            this.tipLabel = new LabelControl();
            this.Controls.Add(this.tipLabel);
        }
        #endregion ctor
        #region Setting
        /// <summary>
        /// Neither message nor buttons is read, and the method returns true.
        /// </summary>
        public bool Setting(string message, int buttons = 2)
        {
            return true;
        }

        #endregion Setting

        #region 处理事件

        private void Dialog_Load(object sender, EventArgs e)
        {
            var bValue = tipLabel.Location.X + tipLabel.Size.Width;
            var thisWidth = this.ClientRectangle.Width;
            Point loca;
            // The overflow branch runs when the label starts left of the client area or ends past
            // its right edge.
            if ((tipLabel.Location.X < 0) || bValue > thisWidth)
            {
                // For example, a label at X=10 with width 300 in a 250-wide client area has its
                // right edge at 310. The offset is (250-310)/2 = -30, so the item moves to X=-20.
                // Integer division truncates odd differences toward zero.
                var pointOffset = (thisWidth - bValue) / 2;
                // The new Y is taken from the layout item holding the label, so the item keeps its
                // height position. This requires layoutControl to have been assigned before Load.
                loca = new Point(tipLabel.Location.X + pointOffset, ((LayoutControlItem)this.layoutControl.FindItemByControl(this.tipLabel)).Location.Y);
            }
            else
            {
                // Subtracting a size of (0,-15) adds 15 to Y, so the label keeps its X and moves
                // down 15 pixels.
                loca = Point.Subtract(tipLabel.Location, new Size(0, -15));
            }
            ((LayoutControlItem)this.layoutControl.FindItemByControl(this.tipLabel)).Location = loca;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Update repaints any invalidated regions synchronously before the form closes.
            Update();
            Close();
        }

        #endregion 处理事件

        /// <summary>
        /// 设置消息内容的字体大小
        /// </summary>
        public void SetFontSize(float v)
        {
            // The Font(FontFamily, float) constructor uses the regular style and points, so bold
            // or italic is dropped and v is a point size.
            tipLabel.Appearance.Font = new Font(tipLabel.Appearance.Font.FontFamily, v);
        }

        private void Dialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Escape is character 27, the Esc key character. ToLower leaves it
            // unchanged, so this is a plain equality test.
            if (Char.ToLower(e.KeyChar) == Char.ToLower((char)Keys.Escape))
            {
                Close();
            }
        }

        #region 资源清理
        /// <summary>
        /// Disposes the components container. The child controls, including the tip label, are
        /// disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 资源清理
        #region ctor
        /// <summary>
        /// Runs once before first use and calls PoolMethod.CallStatus, SearchError, QueryError and
        /// CalcError, in that order.
        /// </summary>
        static RichTipDialog()
        {
            PoolMethod.CallStatus();
            SearchError();
            QueryError();
            CalcError();
        }
        internal static bool ExcludeError() { return true; }
        internal static RichTipDialog ResetError() { return null; }
        internal static void QueryError() { }
        internal static void StopError() { }
        internal static object CountError(int i_max) { return null; }
        internal static object SortError(object a) { return null; }
        internal static object RunError(object a) { return null; }
        internal static void SearchError(){ }
        internal static void CalcError(){ }
        #endregion ctor
    }
}
