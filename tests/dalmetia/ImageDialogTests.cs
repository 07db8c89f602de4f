using System.Drawing;
using System.Linq;
using dalmetia;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace Tests.dalmetia
{
    [Collection("UI")]
    public class ImageDialogTests
    {
        // U4：图片框显示给定的图片、标题和缩放方式
        [Fact]
        public void ImageDialog_ShowsImageWithTitleAndSizeMode()
        {
            UiThread.Run(() =>
            {
                var img = new Bitmap(30, 20);
                using (var dlg = new ImageDialog { Title = "图片", ImageObj = img, SizeMode = PictureSizeMode.Zoom })
                {
                    dlg.Show();
                    // The dialog must contain exactly one PictureEdit.
                    var pe = UiThread.All<PictureEdit>(dlg).Single();
                    // Same instance: the dialog must show the given image object, not a copy.
                    Assert.Same(img, pe.Image);
                    Assert.Equal(PictureSizeMode.Zoom, pe.Properties.SizeMode);
                    Assert.Equal("图片", dlg.Text);
                    dlg.Close();
                }
            });
        }
    }
}
