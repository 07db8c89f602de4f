/*
 * Writes a rectangle's fields to the console and tests whether a point lies inside it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    public class RectangleHelper
    {

        /// <summary>
        /// 打印一矩阵
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="name"></param>
        public static void Print(Rectangle rect, string name)
        {
            // WriteLine adds its own line break after the appended "\r\n", so each value is
            // followed by a blank line.
            Console.WriteLine(name + ".X =" + rect.X + "\r\n");
            Console.WriteLine(name + ".Y =" + rect.Y + "\r\n");
            Console.WriteLine(name + ".Width =" + rect.Width + "\r\n");
            Console.WriteLine(name + ".Height =" + rect.Height + "\r\n");
        }

        /// <summary>
        /// 点是否在矩体内
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="pt"></param>
        /// <returns></returns>
        public static bool InRectangle(Rectangle rect, Point pt)
        {
            // Contains includes the left and top edges but not the right and bottom: for
            // (0,0,10,10), point (0,0) is inside and (10,10) is not.
            return rect.Contains(pt);
        }
    }
}
