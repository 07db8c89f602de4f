using System.Text.RegularExpressions;

namespace ixnotia.Util
{
    /// <summary>
    /// 正则：需要转义的字符（第 1 组为该字符）
    /// </summary>
    public class RegexZQ
    {
        /// <summary>
        /// Static and reused, so the pattern is parsed only once per process.
        /// </summary>
        static readonly Regex m_Escape = new Regex("([<>&\"'\\\\])");

        public static string Replace(string input, MatchEvaluator evaluator)
        {
            return m_Escape.Replace(input, evaluator);
        }
    }
}
