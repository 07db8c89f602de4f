using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class FormHelperTests
    {
        // U7：窗体大小存入 json 文件，下次按它恢复
        [Fact]
        public void RecommendSize_SavedSizeIsRestored()
        {
            // A random token gives this test its own size file, which is deleted at the end.
            var token = "test_" + Guid.NewGuid().ToString("N");
            UiThread.Run(() =>
            {
                var a = new Form { Size = new Size(640, 480) };
                a.SaveRecommendSize(token);
                var b = new Form();
                b.SetRecommendSize(token);
                Assert.Equal(new Size(640, 480), b.Size);
            });
            // Removes the json file the save created, so no size file is left behind.
            File.Delete(Configs.DefaultProp.GetProp(token + ".json").FullPath);
        }

        // 没有保存过时按屏幕工作区的比例
        [Fact]
        public void RecommendSize_WithoutSavedSize_UsesShareOfWorkingArea()
        {
            UiThread.Run(() =>
            {
                var f = new Form();
                f.SetRecommendSize("test_none_" + Guid.NewGuid().ToString("N"), 0.5, 0.5);
                var area = Screen.PrimaryScreen.WorkingArea.Size;
                // Convert.ToInt32 is used for the expected size too, so an odd working-area
                // dimension rounds the same way on both sides.
                Assert.Equal(new Size(Convert.ToInt32(area.Width * 0.5), Convert.ToInt32(area.Height * 0.5)), f.Size);
            });
        }

        // 回车、Esc 各执行自己的动作并吞掉按键；其余动作对每个键都执行
        [Fact]
        public void KeyPressBinder_RunsEnterEscAndOtherActions()
        {
            UiThread.Run(() =>
            {
                var f = new Form();
                string log = "";
                new KeyPressBinder(f) { EnterAction = () => log += "E", EscAction = () => log += "X", OtherAction = e => log += e.KeyChar };
                var enter = new KeyPressEventArgs('\r');
                UiThread.Raise(f, "OnKeyPress", enter);
                UiThread.Raise(f, "OnKeyPress", new KeyPressEventArgs('\u001b'));
                var a = new KeyPressEventArgs('a');
                UiThread.Raise(f, "OnKeyPress", a);
                Assert.Equal("E\rX\u001ba", log);
                // Enter is marked handled (swallowed); a plain key is left unhandled.
                Assert.True(enter.Handled);
                Assert.False(a.Handled);
            });
        }

        public class InitForm : XtraForm
        {
            public string Got;
            public void AutoInit(string ord) { Got = ord; }
            public int Twice(string n) { return int.Parse(n) * 2; }
        }

        // 窗体上定义了 AutoInit 时按参数调用；按名称调用方法并取回结果
        [Fact]
        public void HasMethod_CallsAutoInitAndNamedMethod()
        {
            UiThread.Run(() =>
            {
                var f = new InitForm();
                Assert.True(f.ExeAutoInitIfDefined("订单"));
                Assert.Equal("订单", f.Got);
                Assert.Equal(42, f.ExeMethodIfDefined<int>("Twice", "21"));
                // A method the form does not define gives default(int), 0, rather than throwing.
                Assert.Equal(0, f.ExeMethodIfDefined<int>("Missing", "21"));
            });
        }

        // 多选下拉框：每项显示名称，勾选的项按 ID 取回
        [Fact]
        public void CheckedCombo_ShowsTextAndGivesCheckedIds()
        {
            UiThread.Run(() =>
            {
                var cb = new CheckedComboBoxEdit();
                cb.SetDataSourceEx(new List<MyCheckedComboItem> { new MyCheckedComboItem("甲", 1, false), new MyCheckedComboItem("乙", 2, false) });
                cb.Properties.Items[1].CheckState = CheckState.Checked;
                Assert.Equal("乙", cb.Properties.Items[1].Description);
                // Only the checked item's ID is returned, typed as int.
                Assert.Equal(new[] { 2 }, cb.GetUserDataList<int>());
            });
        }

        // 下拉框按项绑定：显示项的文字，选中的就是该项；颜色项排在已有项之后也按自己的颜色画
        [Fact]
        public void ComboItems_ShowTextAndDrawTheirColour()
        {
            UiThread.Run(() =>
            {
                var combo = new ComboBoxEdit();
                combo.Properties.SetDataSourceEx(new List<MyComboItem> { new MyComboItem("甲", 1) });
                // The second call adds to the existing items, so the colour item sits at index 1.
                combo.Properties.SetDataSourceEx(new List<MyComboColorItem> { new MyComboColorItem("红", 2, Color.Red) });
                combo.SelectedIndex = 0;
                Assert.Equal("甲", combo.Text);
                Assert.Equal(1, ((MyComboItem)combo.SelectedItem).Value);
                using (var bmp = new Bitmap(20, 20))
                using (var g = Graphics.FromImage(bmp))
                {
                    typeof(ComboBox).GetMethod("OnDrawItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(combo, new object[] { new DrawItemEventArgs(g, combo.Font, new Rectangle(0, 0, 20, 20), 1, DrawItemState.None) });
                    // Index 1 is the colour item, so a point inside its drawing area must be red.
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
                }
            });
        }
    }
}
