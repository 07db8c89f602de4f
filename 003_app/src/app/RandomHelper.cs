using System;

namespace app
{
    public class RandomHelper
    {
        static readonly Random m_Random = new Random();

        /// <summary>
        /// [min, max) 之间的随机数
        /// </summary>
        public static int NextInt(int min, int max)
        {
            lock (m_Random)
            {
                return m_Random.Next(min, max);
            }
        }
    }
}
