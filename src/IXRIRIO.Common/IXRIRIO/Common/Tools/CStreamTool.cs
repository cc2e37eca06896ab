using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;

using ICSharpCode.SharpZipLib.Zip;

namespace IXRIRIO.Common.Tools
{
    /// <summary>
    /// The <see cref="CStreamTool"/> class provides functions to work with data streams.
    /// </summary>
    [Obsolete("Use \"IXRIRIO.Common.TypeExtensions.CStreamTypeExtensions\" instead!")]
    public static class CStreamTool
    {

        static readonly byte[] ENCRYPTION_KEY = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06,
            0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14,
            0x15, 0x16, 0x17, 0x18 };
        static readonly byte[] ENCRYPTION_INIT_VECTOR = new byte[] { 0xDE, 0x11, 0xAD, 0x04, 0xBE,
            0x19, 0xEF, 0x80 };

        //**********************************************************************

        static void addItemToZipOutputStream(ZipOutputStream a_zipOutputStream, string a_strItemName)
        {
            if (Directory.Exists(a_strItemName))
            {
                List<string> items = new List<string>();
                items.AddRange(Directory.GetFiles(a_strItemName));
                items.AddRange(Directory.GetDirectories(a_strItemName));

                // add an entry only if an empty directory is detected!
                if (items.Count == 0)
                {
                    a_zipOutputStream.PutNextEntry(new ZipEntry(a_strItemName)
                    {
                        DateTime = DateTime.Now
                    });
                    return;
                }

                foreach (string item in items)
                {
                    addItemToZipOutputStream(a_zipOutputStream, item);
                }
            }
            else
            {
                using (FileStream fs = File.OpenRead(a_strItemName))
                {
                    a_zipOutputStream.PutNextEntry(new ZipEntry(a_strItemName)
                    {
                        DateTime = File.GetLastWriteTime(a_strItemName),
                        Size = new FileInfo(a_strItemName).Length
                    });
                    copyStreamContentToStream(fs, a_zipOutputStream, false);
                }
            }
        }

        //**********************************************************************

        /// <summary>
        /// Copies the content of the source stream to the target stream.
        /// </summary>
        /// <param name="a_sourceStream">The source stream.</param>
        /// <param name="a_targetStream">The target stream.</param>
        [DebuggerStepThrough]
        public static void copyStreamContentToStream(Stream a_sourceStream, Stream a_targetStream)
        {
            copyStreamContentToStream(a_sourceStream, a_targetStream, true);
        }
        /// <summary>
        /// Copies the content of this stream to another stream.
        /// </summary>
        /// <param name="a_sourceStream">The source stream.</param>
        /// <param name="a_targetStream">The target stream.</param>
        /// <param name="a_bSeekTargetStreamToBegin">If this flag is set to true the target stream will be 
        /// seek to start.</param>
        public static void copyStreamContentToStream(Stream a_sourceStream, Stream a_targetStream,
            bool a_bSeekTargetStreamToBegin)
        {
            if (a_sourceStream == a_targetStream)
            {
                throw new ArgumentException("The source and target stream are identical!");
            }

            byte[] buffer = new byte[2048];

            int iCounter = 0;
            do
            {
                iCounter = a_sourceStream.Read(buffer, 0, buffer.Length);

                if (iCounter > 0)
                {
                    a_targetStream.Write(buffer, 0, iCounter);
                }
            }
            while (iCounter > 0);

            if (a_bSeekTargetStreamToBegin)
            {
                a_targetStream.Seek(0, SeekOrigin.Begin);
            }
        }

        //**********************************************************************

        /// <summary>
        /// Decrypts the content of this stream to another (decrypted) stream.
        /// </summary>
        /// <param name="a_decryptedStream">The decrypted stream.</param>
        [DebuggerStepThrough]
        public static void decryptStreamContentToStream(Stream a_encryptedStream, Stream a_decryptedStream)
        {
            decryptStreamContentToStream(a_encryptedStream, a_decryptedStream, true);
        }
        /// <summary>
        /// Decrypts the content of the encrypted stream to another (decrypted) stream.
        /// </summary>
        /// <param name="a_encryptedStream">The encrypted stream.</param>
        /// <param name="a_decryptedStream">The decrypted stream.</param>
        /// <param name="a_bSeekTargetStreamToBegin">If this flag is set to true the target stream will be 
        /// seek to start.</param>
        public static void decryptStreamContentToStream(Stream a_encryptedStream, Stream a_decryptedStream,
            bool a_bSeekTargetStreamToBegin)
        {
            using (TripleDESCryptoServiceProvider desProvider = new TripleDESCryptoServiceProvider())
            using (CryptoStream cryptoStream = new CryptoStream(a_encryptedStream,
                desProvider.CreateDecryptor(ENCRYPTION_KEY, ENCRYPTION_INIT_VECTOR), CryptoStreamMode.Read))
            {
                copyStreamContentToStream(cryptoStream, a_decryptedStream, a_bSeekTargetStreamToBegin);
            }
        }

        //**********************************************************************

        /// <summary>
        /// Encrpyts the content of this stream to another (encrypted) stream.
        /// </summary>
        /// <param name="a_decryptedStream">The decrypted stream.</param>
        [DebuggerStepThrough]
        public static void encryptStreamContentToStream(Stream a_decryptedStream, Stream a_encryptedStream)
        {
            encryptStreamContentToStream(a_decryptedStream, a_encryptedStream, true);
        }
        /// <summary>
        /// Encrpyts the content of this stream to another (encrypted) stream.
        /// </summary>
        /// <param name="a_decryptedStream">The decrypted stream.</param>
        /// <param name="a_bSeekTargetStreamToBegin">If this flag is set to true the target stream will be 
        /// seek to start.</param>
        public static void encryptStreamContentToStream(Stream a_decryptedStream, Stream a_encryptedStream,
            bool a_bSeekTargetStreamToBegin)
        {
            using (TripleDESCryptoServiceProvider desProvider = new TripleDESCryptoServiceProvider())
            using (CryptoStream cryptoStream = new CryptoStream(a_encryptedStream,
                desProvider.CreateEncryptor(ENCRYPTION_KEY, ENCRYPTION_INIT_VECTOR), CryptoStreamMode.Write, true))
            {
                copyStreamContentToStream(a_decryptedStream, cryptoStream, false);
                cryptoStream.FlushFinalBlock();

                if (a_bSeekTargetStreamToBegin)
                {
                    a_encryptedStream.Seek(0, SeekOrigin.Begin);
                }
            }
        }

        //**********************************************************************

        /// <summary>
        /// Reads the content of a file to the specified stream. When the read process has been finished 
        /// the stream is seek to begin!
        /// </summary>
        /// <param name="a_strFileName">The full path of the file to be read.</param>
        /// <param name="a_stream">The stream.</param>
        [DebuggerStepThrough]
        public static void loadFileContentToStream(string a_strFileName, Stream a_stream)
        {
            loadFileContentToStream(a_strFileName, a_stream, true);
        }
        /// <summary>
        /// Reads the content of a file to the specified stream. When the read process has been finished 
        /// the stream is seek to begin!
        /// </summary>
        /// <param name="a_strFileName">The full path of the file to be read.</param>
        /// <param name="a_stream">The stream.</param>
        /// <param name="a_bSeekTargetStreamToBegin">If this flag is set to true the target stream will be 
        /// seek to begin.</param>
        public static void loadFileContentToStream(string a_strFileName, Stream a_stream,
            bool a_bSeekTargetStreamToBegin)
        {
            using (FileStream fs = File.OpenRead(a_strFileName))
            {
                copyStreamContentToStream(fs, a_stream, a_bSeekTargetStreamToBegin);
            }
        }

        //**********************************************************************

        /// <summary>
        /// Compresses the files to the stream.
        /// </summary>
        /// <param name="a_strFileNames">The file names to be compressed.</param>
        /// <param name="a_stream">The stream.</param>
        [DebuggerStepThrough]
        public static void zipFilesToStream(string[] a_strFileNames, Stream a_stream)
        {
            zipFilesToStream(a_strFileNames, a_stream, true);
        }
        /// <summary>
        /// Compresses the files to the stream.
        /// </summary>
        /// <param name="a_strFileNames">The file names to be compressed.</param>
        /// <param name="a_stream">The stream.</param>
        /// <param name="a_bSeekTargetStreamToBegin">If this flag is set to true the target stream will be 
        /// seek to start.</param>
        public static void zipFilesToStream(string[] a_strFileNames, Stream a_stream,
            bool a_bSeekTargetStreamToBegin)
        {
            using (ZipOutputStream zipStream = new ZipOutputStream(a_stream))
            {
                zipStream.IsStreamOwner = false;
                zipStream.SetLevel(9);

                foreach (string strFileName in a_strFileNames)
                {
                    addItemToZipOutputStream(zipStream, strFileName);
                }

                zipStream.Finish();
                if (a_bSeekTargetStreamToBegin)
                {
                    a_stream.Seek(0, SeekOrigin.Begin);
                }
            }
        }
    }
}
