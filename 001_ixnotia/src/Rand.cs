using System;

/// <summary>
/// 随机数
/// </summary>
public class Rand
{
    static readonly Random m_Random = new Random();

    /// <summary>
    /// [0, max) 之间的随机数
    /// </summary>
    public uint NextMax(uint max)
    {
        lock (m_Random)
        {
            return (uint)m_Random.Next((int)max);
        }
    }
}
