/*
 * Encrypts and decrypts byte arrays and strings with Triple DES, using the fixed key and IV below.
 * The string methods turn text into ASCII bytes before encryption and render the result through
 * CHexEncoding, then reverse these steps on decryption. Any exception inside a method is rethrown
 * as CryptographicException, with the original as inner exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IXRIRIO.Common.Security
{
    public static class CTripleDesCryptography
    {
        #region constants, fields

        /// <summary>
        /// 24 bytes, i.e. three 8-byte DES keys. Encryption and decryption must use the same key
        /// and IV, or decryption fails.
        /// </summary>
        static readonly byte[] KEY = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
        /// <summary>
        /// 8 bytes, matching the DES block size as the IV must.
        /// </summary>
        static readonly byte[] INITIALIZATION_VECTOR = new byte[] { 0xDE, 0x11, 0xAD, 0x04, 0xBE, 0x19, 0xEF, 0x80 };

        #endregion Fields constants, fields

        #region methods

        public static byte[] decryptByteArray(byte[] a_nByteArray)
        {
            try
            {
                using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
                using (Stream byteStream = new MemoryStream(a_nByteArray))
                using (CryptoStream cryptoStream = new CryptoStream(byteStream, des.CreateDecryptor(KEY, INITIALIZATION_VECTOR), CryptoStreamMode.Read))
                using (var s = new MemoryStream(a_nByteArray.Length))
                {
                    int numRead = 0;
                    byte[] data = new byte[2048];

                    // Reads until the CryptoStream returns 0. The last block's padding is checked
                    // and stripped there, so wrong data or a wrong key shows up as an exception,
                    // which the catch wraps.
                    do
                    {
                        numRead = cryptoStream.Read(data, 0, data.Length);
                        if (numRead > 0)
                        {
                            s.Write(data, 0, numRead);
                        }
                    }
                    while (numRead > 0);

                    return s.ToArray();
                }
            }
            catch (Exception e)
            {
                throw new CryptographicException("Decryption failed!", e); 
            }
        }

        //**********************************************************************

        public static string decryptString(string a_str)
        {
            try
            {
                var nByteArray = CHexEncoding.getBytes(a_str);
                // ASCII decoding maps any byte above 0x7F to '?'.
                return new ASCIIEncoding().GetString(decryptByteArray(nByteArray));
            }
            catch (Exception e)
            {
                throw new CryptographicException("Decryption failed!", e); 
            }
        }

        //**********************************************************************

        public static byte[] encryptByteArray(byte[] a_nByteArray)
        {
            try
            {
                using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
                using (MemoryStream byteStream = new MemoryStream())
                using (CryptoStream cryptoStream = new CryptoStream(byteStream, des.CreateEncryptor(KEY, INITIALIZATION_VECTOR),
                    CryptoStreamMode.Write))
                {
                    cryptoStream.Write(a_nByteArray, 0, a_nByteArray.Length);
                    // Writes the padded final block; without it, ToArray below would miss the last
                    // block. With the default PKCS7 padding, the output length is the next
                    // multiple of 8 above the input length: 5 bytes give 8, and 8 bytes give 16.
                    cryptoStream.FlushFinalBlock();

                    return byteStream.ToArray();
                }
            }
            catch (Exception e)
            {
                throw new CryptographicException("Encryption failed!", e);
            }
        }

        //**********************************************************************

        public static string encryptString(string a_str)
        {
            try
            {
                // ASCIIEncoding replaces non-ASCII characters with '?', so such text does not
                // survive the round trip.
                var nByteArray = new ASCIIEncoding().GetBytes(a_str);
                return CHexEncoding.getString(encryptByteArray(nByteArray));
            }
            catch (Exception e)
            {
                throw new CryptographicException("Encryption failed!", e); 
            }
        }        
 
        #endregion Methods methods
    }
}
