/*
 * Runs an external caller process with the word "Remote" and one quoted JSON argument, and returns
 * everything the process writes to standard output. RemoteCall picks the executable from
 * PythonEXE, and QuoteArgument escapes the JSON so the process receives it as a single argument.
 */
using System.Diagnostics;
using System.Text;

namespace ixnotia.Util
{
    /// <summary>
    /// 调用python算子帮助类
    /// </summary>
    public class PythonCaller
    {
        #region 私有变量

        static string _Schema = "BlueScreen";

        #endregion

        #region 公用属性

        /// <summary>
        /// 如果未配置此路径则调用的进程为RemoteCaller.exe，如果配置了则为PythonCaller.exe
        /// </summary>
        public static string PythonEXE { get; set; } = null;

        #endregion

        /// <summary>
        /// 调用Remote算子
        /// </summary>
        /// <param name="config">json格式的参数字符串</param>
        /// <returns></returns>
        public static string RemoteCall(string config)
        {
            string result = string.Empty;

            // 未配置 PythonEXE 时按进程搜索找 RemoteCaller.exe，配置了则用它指向的 PythonCaller.exe
            string path = (null == PythonCaller.PythonEXE) ? "RemoteCaller.exe" : PythonCaller.PythonEXE;

            // With no shell execution and no window, standard output can be redirected to a pipe;
            // standard error is not captured.
            ProcessStartInfo processStartInfo = new ProcessStartInfo()
            {
                FileName = path,
                Arguments = $" Remote {QuoteArgument(config)}",
                CreateNoWindow = true,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(processStartInfo))
            {
                // Output is read to the end before waiting, so the child cannot block on a full
                // pipe while this side waits for it to exit.
                result = process.StandardOutput.ReadToEnd();

                process.WaitForExit();
            }

            return result;
        }

        /// <summary>
        /// 将参数按Windows命令行规则包装为单个参数
        /// </summary>
        /// <param name="arg">参数内容</param>
        /// <returns></returns>
        private static string QuoteArgument(string arg)
        {
            // A null or empty argument becomes an empty quoted pair, so it still counts as one
            // argument.
            if (string.IsNullOrEmpty(arg)) return "\"\"";

            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg)
            {
                // Backslashes are held back and counted, because their meaning depends on what
                // follows them.
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (c == '"')
                {
                    // Before a quote, each pending backslash is doubled and one more escapes the
                    // quote: a\"b arrives as a\\\"b.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    // Before any other character, backslashes are literal and are copied
                    // unchanged.
                    sb.Append('\\', backslashes);
                }

                sb.Append(c);
                backslashes = 0;
            }
            // Backslashes at the end are doubled so they don't escape the closing quote: a\
            // becomes "a\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');

            return sb.ToString();
        }
    }
}
