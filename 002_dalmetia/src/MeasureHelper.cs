/*
 * Converts between centimetres and screen pixels, and measures text drawn on a form. Both
 * conversions read a per-inch pixel count from the screen's device context through GetDeviceCaps
 * and scale it by 2.54 centimetres per inch, so their results change with the display setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace dalmetia
{
    /// <summary>
    /// 屏幕自适应转换工具类
    /// </summary> 
    public class MeasureHelper
    {
        /// <summary>
        /// Index passed to GetDeviceCaps; both conversions treat the value it returns as pixels per
        /// inch.
        /// </summary>
        private const int LogPixelsX = 88;

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int index);
        /// <summary>
        /// 测量字符串　的高度
        /// </summary>
        /// <param name="form"></param>
        /// <param name="str"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public static SizeF MeasureString(Form form, string str, Font font)
        {
            using (Graphics g = form.CreateGraphics())
            {
                // The form's Graphics is disposed by the using block once the size is returned.
                return g.MeasureString(str, font);
            }
        }

        /// <summary>
        /// 将厘米转为像素
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public static int LM2Pixel(double length)
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                IntPtr hdc = g.GetHdc();
                // Example at 96 pixels per inch: 1 cm gives 1 / 2.54 * 96 ≈ 37.8, which
                // Convert.ToInt32 rounds to 38.
                int num = Convert.ToInt32(length / 2.54 * GetDeviceCaps(hdc, LogPixelsX));
                // The handle from GetHdc is released before the Graphics is disposed.
                g.ReleaseHdc(hdc);
                return num;
            }
        }
        /// <summary>
        /// 将px转为厘米
        /// </summary>
        /// <param name="pixel"></param>
        /// <returns></returns>
        public static double Pixel2LM(int pixel)
        {
            double num;
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                IntPtr hdc = g.GetHdc();
                // Casting to double avoids integer division; at 96 per inch, 96 pixels give
                // exactly 2.54 cm.
                num = Convert.ToDouble(pixel / (double)GetDeviceCaps(hdc, LogPixelsX) * 2.54);
                g.ReleaseHdc(hdc);
            }
            return num;
        }
    }
}
