/*
 * Gives audible feedback: one 500 Hz tone lasting one second for success, and three 100 Hz
 * one-second tones for failure. Any exception Console.Beep throws, such as on platforms without
 * beep support, is swallowed.
 */
using System;

namespace ixnotia.Util
{
    public class BeepHelper
    {
        /// <summary>
        /// 用法：        
        /// SendBeepSound();//成功
        /// ExceptionBeep();//失败
        /// </summary>
        public static void SendBeepSound()
        {
            try
            {
                Console.Beep(500, 1000);
            }
            catch 
            {
            }

        }
        public static void ExceptionBeep()
        {
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    Console.Beep(100,1000);
                }
                catch 
                {
                }
            }

        }
    }
}
