using System.IO;
using System.Text;
using DevExpress.XtraRichEdit;

namespace dalmetia.Text.RichText
{
    /// <summary>
    /// 按内容判断文档格式
    /// </summary>
    public static class StreamText
    {
        /// <summary>
        /// 以 "{\rtf" 开头的是 RTF，其余按纯文本；读完后流回到开头
        /// </summary>
        public static DocumentFormat GuessFileFormat(Stream stream)
        {
            byte[] head = new byte[5];
            // Read may return fewer than five bytes even when more data exists; that case counts
            // as plain text.
            int n = stream.Read(head, 0, head.Length);
            // Rewinds to 0, not to the starting position; a non-seekable stream throws here.
            stream.Seek(0, SeekOrigin.Begin);
            return n == 5 && Encoding.ASCII.GetString(head) == "{\\rtf" ? DocumentFormat.Rtf : DocumentFormat.PlainText;
        }
    }
}
