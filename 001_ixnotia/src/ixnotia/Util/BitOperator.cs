using System.IO;

namespace ixnotia.Util
{
    public class BitOperator
    {
        /// <summary>
        /// 读取文件的全部字节
        /// </summary>
        public static byte[] ExtractValueLeft(string path)
        {
            return File.ReadAllBytes(path);
        }
    }
}
