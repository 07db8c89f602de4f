using System;

namespace ixnotia.Util
{
    public class ColorConsole
    {
        /// <summary>
        /// 彩色输出一行
        /// </summary>
        public static void WriteLine(string text, ConsoleColor color)
        {
            var old = Console.ForegroundColor;
            Console.ForegroundColor = color;
            Console.WriteLine(text);
            // Restoring the saved color keeps later console output from staying in this color.
            Console.ForegroundColor = old;
        }
    }
}
