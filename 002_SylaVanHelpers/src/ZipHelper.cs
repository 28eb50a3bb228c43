/*
 * Converts text to and from a Base64 string that carries GZip-compressed bytes, using
 * SharpZipLib's GZip streams. CompressGZip encodes the text with the named encoding, compresses it
 * in memory and Base64-encodes the result, while UncompressGZip reverses that chain chunk by
 * chunk. Both pick the encoding the same way, falling back to UTF-8, so a round trip restores the
 * text only when both calls get the same name.
 */
using System;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Zip Helper
    /// </summary>
    public sealed class ZipHelper
    {
        /// <summary>
        /// 使用GZip算法压缩字符串,返回Base64字符串
        /// </summary>
        /// <param name="data">压缩原字符串</param>
        /// <param name="encodeName">使用的编码方式</param>
        /// <returns></returns>
        public static string CompressGZip(string data, string encodeName)
        {
            Encoding encoding = null;

            // An empty name selects UTF-8 directly, and any other name that GetEncoding rejects
            // also ends up as UTF-8 through the catch.
            if (encodeName != string.Empty)
            {
                try
                {
                    encoding = Encoding.GetEncoding(encodeName);
                }
                catch
                {
                    encoding = Encoding.UTF8;
                }
            }
            else
            {
                encoding = Encoding.UTF8;
            }

            GZipOutputStream gZipOutputStream = null;
            MemoryStream memoryStream = null;

            memoryStream = new MemoryStream();
            gZipOutputStream = new GZipOutputStream(memoryStream);

            byte[] dataBytes = encoding.GetBytes(data);
            gZipOutputStream.Write(dataBytes, 0, dataBytes.Length);
            // Finish flushes the remaining compressed data and the GZip trailer, so the bytes read
            // below form a complete stream.
            gZipOutputStream.Finish();
            gZipOutputStream.Close();

            string result = Convert.ToBase64String(memoryStream.ToArray());

            memoryStream.Close();

            gZipOutputStream = null;
            memoryStream = null;
            return result;
        }

        /// <summary>
        /// 使用GZip算法解压Base64字符串压缩数据
        /// </summary>
        /// <param name="data">待解压Base64字符串</param>
        /// <param name="encodeName">编码</param>
        /// <returns>解压后字符串</returns>
        public static string UncompressGZip(string data, string encodeName)
        {
            Encoding encoding = null;

            if (encodeName != string.Empty)
            {
                try
                {
                    encoding = Encoding.GetEncoding(encodeName);
                }
                catch
                {
                    encoding = Encoding.UTF8;
                }
            }
            else
            {
                encoding = Encoding.UTF8;
            }

            // Convert.FromBase64String throws FormatException when the input is not valid Base64,
            // and nothing here catches it.
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(data));
            GZipInputStream gZipInputStream = new GZipInputStream(memoryStream);
            StringBuilder stringBuilder = new StringBuilder();

            int size = 1024;
            byte[] bytes = new byte[size];
            // A Decoder keeps partial multi-byte sequences between calls, so a character split
            // across two reads still decodes whole.
            Decoder decoder = encoding.GetDecoder();
            char[] chars = new char[encoding.GetMaxCharCount(bytes.Length)];

            while (true)
            {
                // size now holds the count just read and caps the next request, and a return of 0
                // ends the loop.
                size = gZipInputStream.Read(bytes, 0, size);

                if (size > 0)
                {
                    int charCount = decoder.GetChars(bytes, 0, size, chars, 0);
                    stringBuilder.Append(chars, 0, charCount);
                }
                else
                {
                    break;
                }
            }

            gZipInputStream.Close();
            memoryStream.Close();

            gZipInputStream = null;
            memoryStream = null;
            return stringBuilder.ToString();
        }
    }
}
