/*
 * Offers byte-list search and replace, reading a whole file into a byte array, and hex dumps of
 * byte arrays to the console. BufferReplace relies on BufferFind for the match position. Print
 * formats rows of bytes and sends each one to WriteWithColor, which runs only in DEBUG or TRACE
 * builds. PrintSimple writes one line through ColorConsole instead.
 */
namespace ixnotia.Util
{
    using ixnotia.Classes;
    using ixnotia.States;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;

    public class BuffHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<byte> BufferReplace(List<byte> buffer, List<byte> search, List<byte> replacement)
        {
            // Only the first match is replaced. With no match the same list instance is returned;
            // otherwise a new list is built and buffer is left unchanged. Example: [1,2,3,4] with
            // [2,3] replaced by [9] gives [1,9,4].
            int num = BufferFind(buffer, search);
            if (num < 0)
            {
                return buffer;
            }
            List<byte> result = buffer.GetRange(0, num);
            result.AddRange(replacement);
            result.AddRange(buffer.GetRange(num + search.Count, buffer.Count - (num + search.Count)));
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int BufferFind(List<byte> buffer, List<byte> pattern)
        {
            // Naive scan that tries each start offset in turn. A pattern longer than the buffer
            // skips the loop and gives -1. An empty pattern matches at 0, so BufferReplace then
            // puts the replacement in front of the whole buffer.
            for (int i = 0; i <= buffer.Count - pattern.Count; i++)
            {
                bool found = true;
                for (int j = 0; j < pattern.Count; j++)
                {
                    if (buffer[i + j] != pattern[j])
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    return i;
                }
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] ReadImageBuffer(string path)
        {
            return File.ReadAllBytes(path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print(byte[] buffer, int line_unit_len = 16)
        {
            if ((buffer == null) || (buffer.Length == 0))
            {
                return;
            }
            // Rounds up so a short final row is still printed; e.g. 20 bytes with 16 per row give
            // 2 rows. line_unit_len must be positive.
            int lines = (int) Math.Ceiling(buffer.Length / Convert.ToDouble(line_unit_len));
            for (int i = 0; i < lines; i++)
            {
                int start = i * line_unit_len;
                // Caps the last row at the bytes left; in the 20-byte example row 2 starts at
                // offset 00000010 and holds 4 bytes.
                int len = Math.Min(line_unit_len, buffer.Length - start);
                // Each row shows an 8-digit hex offset, two spaces, then the bytes as
                // hyphen-separated hex pairs. Because WriteWithColor is conditional, builds
                // without DEBUG or TRACE drop these calls and Print writes nothing.
                WriteWithColor(string.Format("{0:X8}  {1}", start, BitConverter.ToString(buffer, start, len)), ConsoleColor.White);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PrintSimple(byte[] buffer)
        {
            if ((buffer == null) || (buffer.Length == 0))
            {
                ColorConsole.WriteLine("[0]", ConsoleColor.Yellow);
            }
            else
            {
                // Not conditional, so this appears in every build; e.g. bytes 0A FF give "[2]
                // 0A-FF".
                ColorConsole.WriteLine(string.Format("[{0}] {1}", buffer.Length, BitConverter.ToString(buffer)), ConsoleColor.Yellow);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining), Conditional("DEBUG"), Conditional("TRACE")]
        public static void WriteWithColor(object text, ConsoleColor color = ConsoleColor.White)
        {
            ConsoleColor previous = Console.ForegroundColor;
            Console.ForegroundColor = color;
            Console.WriteLine(text);
            // Restores the earlier color so later console output is not left tinted.
            Console.ForegroundColor = previous;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static BuffHelper()
        {
            DispatcherExporterClass.InterruptObject();
            PoolInvocationStatus.NewCreator();
        }
    }
}
