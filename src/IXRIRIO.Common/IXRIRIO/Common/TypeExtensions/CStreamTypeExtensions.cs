using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using IXRIRIO.Common.Tools;

namespace IXRIRIO.Common.TypeExtensions
{
  /// <summary>
  /// Extension methods for streams.
  /// </summary>
  public static class CStreamTypeExtensions
  {
    #region Constants
    /// <summary>
    /// Placeholder key; supply the real key here.
    /// </summary>
    private static readonly Byte[] ENCRYPTION_KEY = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
    private static readonly Byte[] ENCRYPTION_INIT_VECTOR = { 222, 17, 173, 04, 190, 25, 239, 128 };
    #endregion Constants

    #region Static methods

    /// <summary>
    /// Adds the content of the given file to the stream.
    /// </summary>
    /// <param name="a_stream">The stream.</param>
    /// <param name="a_strFileName">Name of the file.</param>
    [DebuggerStepThrough]
    public static void addFileContent(this Stream a_stream, String a_strFileName)
    {
      addFileContent(a_stream, a_strFileName, true);
    }

    /// <summary>
    /// Adds the content of the given file to the stream.
    /// </summary>
    /// <param name="a_stream">The stream.</param>
    /// <param name="a_strFileName">Name of the file.</param>
    /// <param name="a_bSeekTargetStreamToBegin">Whether to seek to the begin of the stream, after the copy process has finished.</param>
    public static void addFileContent(this Stream a_stream, String a_strFileName, Boolean a_bSeekTargetStreamToBegin)
    {
      using (FileStream outputFileStream = File.OpenRead(a_strFileName))
      {
        outputFileStream.copyTo(a_stream, a_bSeekTargetStreamToBegin);
      }
    }

    /// <summary>
    /// Adds the content of the given file or folder to the zip output stream.
    /// </summary>
    /// <param name="a_zipOutputStream">The ZIP output stream.</param>
    /// <param name="a_strItemName">Name of the file or folder.</param>
    private static void addFileOrFolder(this ZipOutputStream a_zipOutputStream, String a_strItemName)
    {
      if (Directory.Exists(a_strItemName))
      {
        List<string> itemList = new List<string>();
        itemList.AddRange(Directory.GetFiles(a_strItemName));
        itemList.AddRange(Directory.GetDirectories(a_strItemName));
        if (itemList.Count == 0)
        {
          a_zipOutputStream.PutNextEntry(new ZipEntry(a_strItemName) { DateTime = DateTime.Now });
        }
        else
        {
          foreach (var itemName in itemList)
          {
            a_zipOutputStream.addFileOrFolder(itemName);
          }
        }
      }
      else
      {
        using (FileStream outputFileStream = File.OpenRead(a_strItemName))
        {
          var zipEntry = new ZipEntry(a_strItemName)
          {
            DateTime = File.GetLastWriteTime(a_strItemName),
            Size = new FileInfo(a_strItemName).Length
          };
          a_zipOutputStream.PutNextEntry(zipEntry);
          outputFileStream.copyTo(a_zipOutputStream, false);
        }
      }
    }

    /// <summary>
    /// Copies the content of source stream to the target stream.
    /// </summary>
    /// <param name="a_sourceStream">The source stream.</param>
    /// <param name="a_targetStream">The target stream.</param>
    [DebuggerStepThrough]
    public static void copyTo(this Stream a_sourceStream, Stream a_targetStream)
    {
      a_sourceStream.copyTo(a_targetStream, true);
    }

    /// <summary>
    /// Copies the content of source stream to the target stream.
    /// </summary>
    /// <param name="a_sourceStream">The source stream.</param>
    /// <param name="a_targetStream">The target stream.</param>
    /// <param name="a_bSeekTargetStreamToBegin">Whether to seek to the begin of the target stream, after the copy process has finished.</param>
    public static void copyTo(this Stream a_sourceStream, Stream a_targetStream, Boolean a_bSeekTargetStreamToBegin)
    {
      if (a_sourceStream == a_targetStream)
      {
        throw new ArgumentException("The source and target stream are identical!");
      }
      Byte[] dataBuffer = new Byte[2048];
      int bytesRead = 0;
      do
      {
        bytesRead = a_sourceStream.Read(dataBuffer, 0, dataBuffer.Length);
        if (bytesRead > 0) a_targetStream.Write(dataBuffer, 0, bytesRead);
      } while (bytesRead > 0);
      if (a_bSeekTargetStreamToBegin) a_targetStream.Seek(0, SeekOrigin.Begin);
    }

    /// <summary>
    /// Decrypts the content of the encrypted stream.
    /// </summary>
    /// <param name="a_encryptedStream">The encrypted stream.</param>
    /// <param name="a_decryptedStream">The decrypted stream.</param>
    [DebuggerStepThrough]
    public static void decryptTo(this Stream a_encryptedStream, Stream a_decryptedStream)
    {
      a_encryptedStream.decryptTo(a_decryptedStream, true);
    }

    /// <summary>
    /// Decrypts the content of the encrypted stream.
    /// </summary>
    /// <param name="a_encryptedStream">The encrypted stream.</param>
    /// <param name="a_decryptedStream">The decrypted stream.</param>
    /// <param name="a_bSeekTargetStreamToBegin">Whether to seek to the begin of the target stream, after the copy process has finished.</param>
    public static void decryptTo(this Stream a_encryptedStream, Stream a_decryptedStream, Boolean a_bSeekTargetStreamToBegin)
    {
      using (CryptoStream decryptedContextStream = new CryptoStream(a_encryptedStream, new TripleDESCryptoServiceProvider().CreateDecryptor(ENCRYPTION_KEY, ENCRYPTION_INIT_VECTOR), CryptoStreamMode.Read))
      {
        decryptedContextStream.copyTo(a_decryptedStream, a_bSeekTargetStreamToBegin);
      }
    }

    /// <summary>
    /// Copies the content of the stream to a new encrypted stream.
    /// </summary>
    /// <param name="a_decryptedStream">The decryted stream.</param>
    /// <param name="a_encryptedStream">The encrypted stream.</param>
    [DebuggerStepThrough]
    public static void encryptTo(this Stream a_decryptedStream, Stream a_encryptedStream)
    {
      a_decryptedStream.encryptTo(a_encryptedStream, true);
    }

    /// <summary>
    /// Copies the content of the stream to a new encrypted stream.
    /// </summary>
    /// <param name="a_decryptedStream">The decryted stream.</param>
    /// <param name="a_encryptedStream">The encrypted stream.</param>
    /// <param name="a_bSeekTargetStreamToBegin">Whether to seek to the begin of the target stream, after the copy process has finished.</param>
    public static void encryptTo(this Stream a_decryptedStream, Stream a_encryptedStream, Boolean a_bSeekTargetStreamToBegin)
    {
      using (CryptoStream encryptedContextStream = new CryptoStream(a_encryptedStream, new TripleDESCryptoServiceProvider().CreateEncryptor(ENCRYPTION_KEY, ENCRYPTION_INIT_VECTOR), CryptoStreamMode.Write, true))
      {
        a_decryptedStream.copyTo(encryptedContextStream, false);
        encryptedContextStream.FlushFinalBlock();
        if (a_bSeekTargetStreamToBegin) a_encryptedStream.Seek(0, SeekOrigin.Begin);
      }
    }

    /// <summary>
    /// Reads the whole stream as bytes.
    /// </summary>
    /// <param name="a_stream">The stream.</param>
    [DebuggerStepThrough]
    public static Byte[] readBytes(this Stream a_stream)
    {
      return a_stream.readBytes(a_stream.Length - a_stream.Position);
    }

    /// <summary>
    /// Reads the whole stream as bytes.
    /// </summary>
    /// <param name="a_stream">The stream.</param>
    /// <param name="a_nBytesCount">Number of bytes.</param>
    public static Byte[] readBytes(this Stream a_stream, Int64 a_nBytesCount)
    {
      var allData_List = new List<Byte>();
      Byte[] dataBuffer = new Byte[2048];
      int bytesRead = 0;
      do
      {
        bytesRead = a_stream.Read(dataBuffer, 0, (int)Math.Min(dataBuffer.Length, a_nBytesCount - allData_List.Count));
        if (bytesRead > 0) allData_List.AddRange(new ArraySegment<Byte>(dataBuffer, 0, bytesRead));
      } while (bytesRead > 0 && allData_List.Count < a_nBytesCount);

      return allData_List.ToArray();
    }

    /// <summary>
    /// Zips the given files to the stream.
    /// </summary>
    /// <param name="a_stream">The target stream for the zipped data.</param>
    /// <param name="a_strFileNames">The file names.</param>
    [DebuggerStepThrough]
    public static void zipFiles(this Stream a_stream, String[] a_strFileNames)
    {
      a_stream.zipFiles(a_strFileNames, true);
    }

    /// <summary>
    /// Zips the given files to the stream.
    /// </summary>
    /// <param name="a_stream">The target stream for the zipped data.</param>
    /// <param name="a_strFileNames">The file names.</param>
    /// <param name="a_bSeekTargetStreamToBegin">Whether to seek to the begin of the target stream, after the copy process has finished.</param>
    public static void zipFiles(this Stream a_stream, String[] a_strFileNames, Boolean a_bSeekTargetStreamToBegin)
    {
      using (var zipOutputStream = new ZipOutputStream(a_stream))
      {
        zipOutputStream.IsStreamOwner = false;
        zipOutputStream.SetLevel(9);
        foreach (var strFileName in a_strFileNames)
          zipOutputStream.addFileOrFolder(strFileName);
        zipOutputStream.Finish();

        if (a_bSeekTargetStreamToBegin)
          a_stream.Seek(0, SeekOrigin.Begin);
      } // using (var zipOutputStream = new ZipOutputStream(a_stream))
    }
    #endregion Static methods
  }
}
