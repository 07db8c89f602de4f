/*
 * Draws a bordered, optionally rounded UserControl for other controls to inherit or host as a
 * container designer parent. The border properties store their value and call Invalidate, and the
 * next OnPaint reads them through DrawBorder. DrawBorder builds the outline with CreateBorderPath,
 * fills and strokes it, and also sets the control's Region so the window itself is clipped to that
 * shape. WndProc raises the _clearBackground flag only while the base class handles the
 * erase-background message, so OnPaint paints a backdrop only when it runs inside that call.
 */
using System.Windows.Forms;
using System.ComponentModel;

using System.Drawing;
using System.Drawing.Drawing2D;

namespace dalmetia
{
    /// <summary>
    /// UserControl基类
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class BrivonorControlBase : UserControl, IContainerControl
    {
        private System.ComponentModel.IContainer components;

        #region 构造函数
        public BrivonorControlBase()
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// Set and cleared only by WndProc around the erase-background message; OnPaint reads it to
        /// decide whether to paint a backdrop first.
        /// </summary>
        private bool _clearBackground = false;  //画控件时是否清空背景色
        [Category("自定义")]
        [Description("是否圆角")]
        public virtual bool IsRadius
        {
            // The getter returns true whatever was assigned, so DrawBorder and CreateBorderPath
            // always take the rounded branch; the setter only requests a repaint.
            get { return true; }
            set { Invalidate(); }
        }

        private int _radiusSize = 0;
        [Category("自定义")]
        [Description("圆角角度")]
        public virtual int RadiusSize
        {
            get { return _radiusSize; }
            set { _radiusSize = value; Invalidate(); }
        }

        private bool _isShowBorder = true;
        [Category("自定义")]
        [Description("是否显示边框")]
        public virtual bool IsShowBorder
        {
            get { return _isShowBorder; }
            set { _isShowBorder = value; Invalidate(); }
        }

        private Color _borderColor = SystemColors.ControlDark;
        [Category("自定义")]
        [Description("边框颜色")]
        public virtual Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        private int _borderWidth = 1;
        [Category("自定义")]
        [Description("边框宽度")]
        public virtual int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        private Color _fillColor;
        [Category("自定义")]
        [Description("当使用边框时填充颜色，当值为背景色或透明色或空值则不填充")]
        public virtual Color FillColor
        {
            get { return this._fillColor; }
            set { this._fillColor = value; Invalidate(); }
        }
        #endregion


        #region 功能函数

        private void DrawBorder(Graphics g)
        {
            try
            {
                if (IsRadius)
                {
                    Rectangle rec = new Rectangle(0, 0, Width - 1, Height - 1);
                    // Clamps the radius to 4..50: 0 or less becomes 4, and 60 becomes 50.
                    // 画的时候只写字段：经属性会再请求重画，界面线程就一直在画
                    _radiusSize = RadiusSize <= 0 ? 4 : (RadiusSize > 50 ? 50 : RadiusSize);
                    // A negative width is stored as 1, while 0 is kept as 0.
                    _borderWidth = BorderWidth < 0 ? 1 : BorderWidth;
                    // For width 3 this gives 1 + 1 = 2, so the rectangle's origin moves from (0,0)
                    // to (2,2) and its size stays Width-1 by Height-1.
                    int sum = BorderWidth / 2 + BorderWidth % 2;   //计算出线的偏移量
                    rec.Offset(sum, sum);
                    // The radius passed on includes half the pen width: width 3 with radius 10
                    // gives 11.
                    int size = BorderWidth / 2 + RadiusSize;
                    GraphicsPath gp = CreateBorderPath(rec, size);
                    // Setting Region clips the control's window to the path, so the corners
                    // outside the arcs are not shown at all.
                    Region rg = new Region(gp);
                    //设置控件显示区域
                    Region = rg;

                    //画在控件的绘图面上
                    {
                        Pen pen = new Pen(BorderColor, BorderWidth);
                        // Transparent borrows the parent's BackColor and Empty uses the control's
                        // own BackColor. With no parent while FillColor is Transparent, the Parent
                        // dereference throws and the catch below ends the drawing.
                        Brush br = new SolidBrush(_fillColor == Color.Transparent
                                                    ? base.Parent.BackColor
                                                    : (_fillColor == Color.Empty ? BackColor : _fillColor));
                        //填充颜色
                        g.FillPath(br, gp);
                        //画边框（在填充之后，不被填充盖住）
                        g.DrawPath(pen, gp);
                        pen.Dispose();
                        br.Dispose();
                    }
                    gp.Dispose();
                }
            }
            catch
            {
                // Any exception while drawing is swallowed, leaving whatever was already painted.
                return;
            }
        }

        /// <summary>
        /// Builds the outline clockwise from the top-left corner: four quarter arcs, each with a
        /// diameter of 2*radius, joined by straight edges. For rect (2,2,99,49) and radius 11, the
        /// top edge runs from x=13 to x=90.
        /// </summary>
        private GraphicsPath CreateBorderPath(Rectangle rect, int radius)
        {
            int v1 = rect.X;
            int v2 = rect.Y;
            int v3 = rect.Width;
            int v4 = rect.Height;

            GraphicsPath gp = new GraphicsPath();
            if (IsRadius)
            {
                gp.AddArc(v1, v2, radius * 2, radius * 2, 180, 90);    //左上角弧
                gp.AddLine(v1 + radius, v2, v1 + v3 - radius, v2);     //上面那根线
                gp.AddArc(v1 + v3 - radius * 2, v2, radius * 2, radius * 2, 270, 90);    //右上角弧
                gp.AddLine(v1 + v3, v2 + radius, v1 + v3, v2 + v4 - radius);    //右面那根线
                gp.AddArc(v1 + v3 - radius * 2, v2 + v4 - radius * 2, radius * 2, radius * 2, 0, 90);   //右下角弧
                gp.AddLine(v1 + v3 - radius, v2 + v4, v1 + radius, v2 + v4);    //下面那根线
                gp.AddArc(v1, v2 + v4 - radius * 2, radius * 2, radius * 2, 90, 90);   //左下角弧
                gp.AddLine(v1, v2 + v4 - radius, v1, v2 + radius);     //左面那根线
            }
            else
            {
                gp.AddRectangle(rect);//矩形
            }
            return gp;
        }
        #endregion

        #region 事件

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // In design mode the backdrop is BackColor; at run time it is a silver and white
                // checkerboard.
                if (_clearBackground)
                {
                    if (DesignMode)
                    {
                        SolidBrush solidBrush = new SolidBrush(BackColor);
                        e.Graphics.FillRectangle(solidBrush, ClientRectangle);
                        solidBrush.Dispose();
                    }
                    else
                    {
                        HatchBrush backBrush = new HatchBrush(HatchStyle.SmallCheckerBoard, Color.Silver, Color.White);
                        e.Graphics.FillRectangle(backBrush, ClientRectangle);
                        backBrush.Dispose();
                    }
                }

                // With IsShowBorder false, neither the border nor the Region is touched, so an
                // earlier Region stays in effect.
                if (IsShowBorder)
                {
                    DrawBorder(e.Graphics);
                }
            }
            catch
            {
                return;
            }
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                // 0x0014 is WM_ERASEBKGND; the flag is reset right after the base call so later
                // messages see false.
                if (m.Msg == 0x0014)
                {
                    _clearBackground = true;
                    base.WndProc(ref m);
                    _clearBackground = false;
                }
                else
                {
                    _clearBackground = false;
                    base.WndProc(ref m);
                }
            }
            catch { base.WndProc(ref m); }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Update paints any pending invalid area immediately, DoEvents pumps queued messages, and
        /// Invalidate then queues one more full repaint.
        /// </summary>
        private void RefreshControl()
        {
            Update();
            Application.DoEvents();
            Invalidate(); //刷新控件
        }
    }
}
