using System;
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
            var token = "test_" + Guid.NewGuid().ToString("N");
            UiThread.Run(() =>
            {
                var a = new Form { Size = new Size(640, 480) };
                a.SaveRecommendSize(token);
                var b = new Form();
                b.SetRecommendSize(token);
                Assert.Equal(new Size(640, 480), b.Size);
            });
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
                Assert.Equal(0, f.ExeMethodIfDefined<int>("Missing", "21"));
            });
        }
    }
}
