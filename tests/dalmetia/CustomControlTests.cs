using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class CustomControlTests
    {
        // U5：同组的状态图片按钮一次只选中一个；解除后点击不再生效
        [Fact]
        public void StatusImageGroup_ChecksClickedAndUnchecksOthers()
        {
            UiThread.Run(() =>
            {
                var a = new StatusImageControl();
                var b = new StatusImageControl();
                object clicked = null;
                // The callback receives the clicked control as sender.
                StatusImageControlGroup.SetSameGroup((s, e) => clicked = s, a, b);
                // b starts checked, so clicking a must uncheck it.
                b.Checked = true;
                a.PerformClick();
                Assert.True(a.Checked);
                Assert.False(b.Checked);
                Assert.Same(a, clicked);
                // Called on a only, yet b's click stops working afterwards: the release covers the
                // whole group.
                a.ClearSessionAction();
                b.PerformClick();
                Assert.False(b.Checked);
            });
        }

        // 导航图片：鼠标移入换成悬停图，移出换回默认图；点击以控件本身为发送者
        [Fact]
        public void NavImageControl_SwapsImageOnHoverAndRaisesClick()
        {
            UiThread.Run(() =>
            {
                var def = new Bitmap(4, 4);
                var hover = new Bitmap(4, 4);
                var nav = new NavImageControl { DefaultImage = def, HoveredImage = hover };
                object sender = null;
                nav.BtnClick += (s, e) => sender = s;
                UiThread.Raise(nav.PictureEdit, "OnMouseEnter", EventArgs.Empty);
                Assert.Same(hover, nav.PictureEdit.Image);
                UiThread.Raise(nav.PictureEdit, "OnMouseLeave", EventArgs.Empty);
                Assert.Same(def, nav.PictureEdit.Image);
                UiThread.Raise(nav.PictureEdit, "OnClick", EventArgs.Empty);
                Assert.Same(nav, sender);
            });
        }

        // 控件基类：边框按设置的颜色画在控件上
        [Fact]
        public void BrivonorControlBase_DrawsBorderInItsColour()
        {
            var (bmp, repaints) = UiThread.Run(() =>
            {
                var ctl = new BrivonorControlBase { Size = new Size(60, 30), BackColor = Color.White, BorderColor = Color.Red };
                var b = new Bitmap(60, 30);
                ctl.DrawToBitmap(b, new Rectangle(0, 0, 60, 30));
                // 显示在窗体上：画过之后不再请求重画（否则界面线程一直在画）
                int n = 0;
                using (var f = new Form())
                {
                    f.Controls.Add(ctl);
                    f.Show();
                    ctl.Invalidated += (s, e) => n++;
                    for (var end = DateTime.Now.AddMilliseconds(500); DateTime.Now < end;) Application.DoEvents();
                }
                return (b, n);
            });
            Assert.True(repaints < 5);
            // (30, 1) lies near the top edge, midway across, away from the corners.
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(30, 1).ToArgb());
        }

        // 下划线输入框：只读时不引发点击和验证事件，可写时引发
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LineEditEx_ReadOnlySuppressesClickAndValidating(bool readOnly)
        {
            int events = UiThread.Run(() =>
            {
                var le = new LineEditEx { ReadOnly = readOnly };
                int n = 0;
                le.BtnClick += (s, e) => n++;
                le.Validating += (s, e) => n++;
                UiThread.Raise(le.TextEditControl, "OnClick", EventArgs.Empty);
                // Enter is the key that raises Validating on a writable box.
                UiThread.Raise(le.TextEditControl, "OnKeyPress", new System.Windows.Forms.KeyPressEventArgs('\r'));
                return n;
            });
            // 2 = one click plus one Validating; a read-only box raises neither.
            Assert.Equal(readOnly ? 0 : 2, events);
        }

        // U5：日期时间控件的两个框显示设置的值；用户选的日期和时间就是 BestDateTime
        [Fact]
        public void BrivonorDateTime_EditorsShowAndReturnBestDateTime()
        {
            UiThread.Run(() =>
            {
                var bd = new BrivonorDateTime { BestDateTime = new DateTime(2025, 3, 15, 8, 30, 0) };
                var date = UiThread.All<DateEdit>(bd).Single();
                var time = UiThread.All<TimeEdit>(bd).Single();
                Assert.Equal(new DateTime(2025, 3, 15), date.DateTime.Date);
                Assert.Equal(new TimeSpan(8, 30, 0), time.Time.TimeOfDay);
                date.DateTime = new DateTime(2024, 12, 1);
                // 17.75 hours is 17:45, so the combined value must be 2024-12-01 17:45.
                time.Time = DateTime.Today.AddHours(17.75);
                Assert.Equal(new DateTime(2024, 12, 1, 17, 45, 0), bd.BestDateTime);
            });
        }

        // 状态按钮：宽度随文字计算，长文字不被截断；文字为空时隐藏
        [Fact]
        public void StatusButton_WidensForTextAndHidesWhenEmpty()
        {
            UiThread.Run(() =>
            {
                var sb = new StatusButton { Width = 40, Height = 40 };
                sb.ButtonText = "Status";
                Assert.True(sb.Width > 40);
                Assert.True(sb.Visible);
                sb.ButtonText = "Collecting keyword index";
                var label = UiThread.All<HyperlinkLabelControl>(sb).Single();
                // The label must be at least as wide as the measured text, so the long caption is
                // not cut off.
                Assert.True(TextRenderer.MeasureText(sb.ButtonText, label.Font).Width <= label.Width);
                // Empty text hides the whole button.
                sb.ButtonText = "";
                Assert.False(sb.Visible);
            });
        }

        // 选择对话框：添加的空白间行出现在滚动面板里
        [Fact]
        public void SelectDialogControl_SeparatorShowsInPanel()
        {
            UiThread.Run(() =>
            {
                var f = new Form();
                var d = new SelectDialogControl();
                f.Controls.Add(d);
                f.Show();
                d._AddSeptor();
                Assert.Single(d.ScrollControl.Controls.OfType<BstSeptor>());
                f.Close();
            });
        }
    }
}
