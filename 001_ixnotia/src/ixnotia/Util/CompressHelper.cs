/*
 * Compresses and decompresses strings, byte arrays and files with GZip. The string and whole-file
 * paths go through the private CompressBytes and DecompressBytes, which work entirely in memory.
 * CompressFile and DeCompressFile stream data from one file straight to another. Both styles write
 * gzip data, so a file from EncodeFile can be read by DeCompressFile and the other way round.
 * Errors are not caught; they pass to the caller.
 */
namespace ixnotia.Util
{
    using ixnotia.Classes;
    using ixnotia.States;
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Runtime.CompilerServices;
    using System.Text;

    public class CompressHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncodeString(string text)
        {
            // Text becomes UTF-8, then gzip, then Base64; DecodeString undoes these steps in
            // reverse order.
            return Convert.ToBase64String(CompressBytes(Encoding.UTF8.GetBytes(text)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecodeString(string text)
        {
            return Encoding.UTF8.GetString(DecompressBytes(Convert.FromBase64String(text)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool EncodeFile(string srcFile, string dstFile)
        {
            File.WriteAllBytes(dstFile, CompressBytes(File.ReadAllBytes(srcFile)));
            // Returns true only when no exception was thrown; the whole source file is held in
            // memory.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DecodeFile(string srcFile, string dstFile)
        {
            File.WriteAllBytes(dstFile, DecompressBytes(File.ReadAllBytes(srcFile)));
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CompressFile(string srcFile, string dstFile)
        {
            using (FileStream input = File.OpenRead(srcFile))
            using (FileStream output = File.Create(dstFile))
            using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
            {
                // Leaving the using block disposes the gzip stream first, which writes its trailer
                // into output before the file is closed.
                input.CopyTo(gzip);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeCompressFile(string srcFile, string dstFile)
        {
            using (FileStream input = File.OpenRead(srcFile))
            using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
            using (FileStream output = File.Create(dstFile))
            {
                // Streams in chunks, so large files are not loaded into memory at once.
                gzip.CopyTo(output);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] CompressBytes(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(data, 0, data.Length);
                }
                // Read only after the gzip stream is disposed, since the trailer is written then;
                // ToArray still works on a closed MemoryStream.
                return output.ToArray();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[] DecompressBytes(byte[] data)
        {
            using (MemoryStream input = new MemoryStream(data))
            using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                // Input that is not valid gzip throws here.
                gzip.CopyTo(output);
                return output.ToArray();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static CompressHelper()
        {
            DispatcherExporterClass.InterruptObject();
            DispatcherExporterClass.InstantiateObject();
            PoolInvocationStatus.NewCreator();
        }
    }
}
