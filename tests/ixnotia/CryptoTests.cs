using System;
using System.IO;
using ixnotia.Util;
using Xunit;

namespace Tests.ixnotia
{
    public class CryptoTests
    {
        // X4：AES 往返、HMAC 十六进制、转义（可解回原文）、Base64（URL 安全）
        [Fact]
        public void EncryptAndEncode()
        {
            // Encrypt uses a built-in key; only the round trip is checked, not the cipher text.
            string cipher = AesEncrypt.Encrypt("关键词 index");
            Assert.NotEqual("关键词 index", cipher);
            Assert.Equal("关键词 index", AesEncrypt.Decrypt(cipher));
            const string fox = "The quick brown fox jumps over the lazy dog";
            // Fixed HMAC vectors for this message with key "key", in uppercase hex.
            Assert.Equal("80070713463E7749B90C2DC24911E275", HmacEncrypt.GetHmacMd5(fox, "key"));
            Assert.Equal("F7BC83F430538424B13298E6AA6FB143EF4D59A14946175997479DBC2D1A3CD8", HmacEncrypt.GetHmacSha256(fox, "key"));
            Assert.Equal("AB05", HexStringHelper.ToHexString(new byte[] { 0xAB, 0x05 }));
            // Encoding produces decimal HTML entities; decoding also accepts \x escapes.
            Assert.Equal("&#60;a&#62;", HexEncrypt.Enc_HexEscapeSeq("<a>"));
            Assert.Equal("<a>", HexEncrypt.Dec_HexEscapeSeq("\\x3Ca>"));
            Assert.Equal("<a href=\"x\">&'\\", HexEncrypt.Dec_HexEscapeSeq(HexEncrypt.Enc_HexEscapeSeq("<a href=\"x\">&'\\")));
            // URL-safe form: standard Base64 of "?>>" is "Pz4+", and here '+' becomes '-'.
            Assert.Equal("Pz4-", Base64Ex.Encode("?>>", false));
            Assert.Equal("?>>", Base64Ex.Decode("Pz4-", false));
            // The default mode must round-trip non-ASCII text.
            Assert.Equal("é", Base64Ex.Decode(Base64Ex.Encode("é")));
        }

        // 空串加密为空，不是 Base64 的密文抛出
        [Fact]
        public void AesEdgeCases()
        {
            // Null encrypts to empty, and empty decrypts to empty.
            Assert.Equal("", AesEncrypt.Encrypt(null));
            Assert.Equal("", AesEncrypt.Decrypt(""));
            Assert.Throws<FormatException>(() => AesEncrypt.Decrypt("not base64!"));
        }

        // X5：字符串与文件的 gzip 压缩/解压（两种文件写法互通）
        [Fact]
        public void GzipStringsAndFiles()
        {
            Assert.Equal("搜索指数 trend", CompressHelper.DecodeString(CompressHelper.EncodeString("搜索指数 trend")));
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string src = Path.Combine(dir, "a.txt"), gz = Path.Combine(dir, "a.gz"), back = Path.Combine(dir, "b.txt");
                // 10000 repeats must shrink below 1000 bytes; the trailing '尾' checks that the
                // text encoding survives.
                File.WriteAllText(src, new string('x', 10000) + "尾");
                Assert.True(CompressHelper.EncodeFile(src, gz));
                Assert.True(new FileInfo(gz).Length < 1000);
                // Pairs across the two writers: EncodeFile with DeCompressFile, then CompressFile
                // with DecodeFile.
                CompressHelper.DeCompressFile(gz, back);
                Assert.Equal(File.ReadAllText(src), File.ReadAllText(back));
                CompressHelper.CompressFile(src, gz);
                Assert.True(CompressHelper.DecodeFile(gz, back));
                Assert.Equal(File.ReadAllText(src), File.ReadAllText(back));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 不是 gzip 的数据抛出
        [Fact]
        public void GzipRejectsOtherData()
        {
            // The four bytes are not gzip; ThrowsAny accepts any SystemException subtype.
            Assert.ThrowsAny<SystemException>(() => CompressHelper.DecodeString(Convert.ToBase64String(new byte[] { 1, 2, 3, 4 })));
        }
    }
}
