/*
 * Turns text into Base64 of its gzip-compressed UTF-8 bytes, and turns such text back, through one
 * lazily created shared instance. Compress and Decompress keep no state, so Instance only decides
 * which object callers use.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace TxLibrary
{
    /// <summary>
    /// Compression helpers. Compressed values are gzip streams in Base64, so they begin
    /// with "H4sI".
    /// </summary>
    public class SystemUtils
    {
        private static readonly object syncRoot = new object();
        private static volatile SystemUtils instance;

        public static SystemUtils Instance
        {
            get
            {
                // Double-checked: the unlocked test skips the lock once the instance exists, and
                // the test inside the lock keeps two threads that both saw null from each creating
                // one; volatile makes the stored reference visible to other threads.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new SystemUtils();
                        }
                    }
                }

                return instance;
            }
        }

        public string Compress(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(bytes, 0, bytes.Length);
                }

                // Read after the inner using ends, because disposing the gzip stream writes its
                // last block and trailer into output.
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// Throws InvalidDataException when the text is not a gzip stream.
        /// </summary>
        public string Decompress(string compressedText)
        {
            // Text that is not valid Base64 throws FormatException here, before any gzip check.
            var bytes = Convert.FromBase64String(compressedText);
            using (var input = new MemoryStream(bytes))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
