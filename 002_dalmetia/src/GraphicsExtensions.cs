/*
 * Sets a Graphics object to anti-aliased text and shapes, high-quality bicubic image scaling and a
 * high-quality pixel offset, favouring drawing quality over speed.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace dalmetia
{
    public static class GraphicsExtensions
    {
        public static void SetGDIHigh2(this Graphics info)
        {
            info.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            info.SmoothingMode = SmoothingMode.AntiAlias;
            info.InterpolationMode = InterpolationMode.HighQualityBicubic;
            info.PixelOffsetMode = PixelOffsetMode.HighQuality;
        }
    }
}
