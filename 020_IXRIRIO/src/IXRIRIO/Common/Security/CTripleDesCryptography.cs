/*
 * Encrypts and decrypts with TripleDES using one fixed key and IV shared by all four methods, so
 * data encrypted by these methods decrypts with them. The string methods convert text with ASCII
 * and the ciphertext with CHexEncoding, then call the byte-array methods. Every failure is
 * rethrown as a CryptographicException with the original exception as its inner exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;



namespace IXRIRIO.Common.Security
{
    /// <summary>
    /// Offers the TripleDES cryptography functionality.
	/// </summary>
	public static class CTripleDesCryptography
	{
        #region Fields (static private)

        private static readonly byte[] KEY = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_BYTES");

        private static readonly byte[] INITIALIZATION_VECTOR = new byte[] { (byte)0xde, 0x11, (byte)0xad, 0x04, (byte)0xbe, 0x19, (byte)0xef, (byte)0x80 };

        #endregion Fields (static private)


        #region Methods (static public)

        /// <summary>
        /// Decrypts a byte array.
        /// </summary>
        /// <param name="a_nByteArray">The array to be decrypted.</param>
        /// <returns>The decrypted array.</returns>
        public static byte[] decryptByteArray(byte[] a_nByteArray)
        {
            try
            {
                TripleDESCryptoServiceProvider tripleDesCryptoServiceProvider = new TripleDESCryptoServiceProvider();
                // CreateDecryptor needs a key of a valid TripleDES length and an IV of one 8-byte
                // block; a bad key throws here and is wrapped below.
                ICryptoTransform cryptoTransform = tripleDesCryptoServiceProvider.CreateDecryptor(KEY, INITIALIZATION_VECTOR);

                // open data stream
                using (MemoryStream outputMemoryStream = new MemoryStream(a_nByteArray))
                {
                    // wrap in crypto stream
                    using (CryptoStream decryptionStream = new CryptoStream(outputMemoryStream, cryptoTransform, CryptoStreamMode.Read))
                    {
                        // expand byte array
                        using (MemoryStream inputMemoryStream = new MemoryStream(a_nByteArray.Length))
                        {
                            // outputMemoryStream holds the ciphertext and inputMemoryStream
                            // collects the plaintext. The latter is presized to the ciphertext
                            // length, which the unpadded plaintext cannot exceed.
                            int bytesRead = 0;

                            byte[] buffer = new byte[2048];

                            do
                            {
                                // Read is repeated until it returns 0, because one call may return
                                // fewer bytes than the buffer holds. A wrong key or damaged
                                // padding usually throws when the final block is read.
                                bytesRead = decryptionStream.Read(buffer, 0, buffer.Length);

                                if (bytesRead > 0)
                                {
                                    inputMemoryStream.Write(buffer, 0, bytesRead);
                                }

                            } while (bytesRead > 0);


                            return inputMemoryStream.ToArray();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // A null array also ends up here, because MemoryStream rejects it.
                throw new CryptographicException("Decryption failed!", exception);
            }
        }

        /// <summary>
        /// Decrypts a string.
        /// </summary>
        /// <param name="a_str">The string to be decrypted.</param>
        /// <returns>The decrypted string.</returns>
        public static string decryptString(string a_str)
        {
            try
            {
                byte[] nSource = CHexEncoding.getBytes(a_str);
                // Decryption failures are wrapped twice: the caller gets a CryptographicException
                // whose inner exception is the one thrown by decryptByteArray.
                return new ASCIIEncoding().GetString(decryptByteArray(nSource));
            }
            catch (Exception exception)
            {
                throw new CryptographicException("Decryption failed!", exception);
            }
        }

        /// <summary>
        /// Encrypts a byte array.
        /// </summary>
        /// <param name="a_nByteArray">The array to be encrypted.</param>
        /// <returns>The encrypted array.</returns>
        public static byte[] encryptByteArray(byte[] a_nByteArray)
        {
            try
            {
                TripleDESCryptoServiceProvider tripleDesCryptoServiceProvider = new TripleDESCryptoServiceProvider();
                ICryptoTransform cryptoTransform = tripleDesCryptoServiceProvider.CreateEncryptor(KEY, INITIALIZATION_VECTOR);

                // open data stream
                using (MemoryStream outputMemoryStream = new MemoryStream())
                {
                    // wrap in crypto stream
                    using (CryptoStream encryptionStream = new CryptoStream(outputMemoryStream, cryptoTransform, CryptoStreamMode.Write))
                    {
                        encryptionStream.Write(a_nByteArray, 0, a_nByteArray.Length);
                        // FlushFinalBlock writes the padded last block, and without it the output
                        // would lack that block. With the default PKCS7 padding, 5 bytes become 8
                        // and 8 bytes become 16.
                        encryptionStream.FlushFinalBlock();

                        // ToArray returns a copy, so the array stays valid after the streams are
                        // disposed.
                        return outputMemoryStream.ToArray();
                    }
                }
            }
            catch (Exception exception)
            {
                throw new CryptographicException("Encryption failed!", exception);
            }
        }

        /// <summary>
        /// Encrypts a string.
        /// </summary>
        /// <param name="a_str">The string to be encrypted.</param>
        /// <returns>The encrypted string.</returns>
        public static string encryptString(string a_str)
        {
            try
            {
                // ASCII encoding turns every non-ASCII character into '?', so such characters do
                // not survive a round trip through decryptString.
                byte[] nEncryptedByteArray = new ASCIIEncoding().GetBytes(a_str);
                return CHexEncoding.getString(encryptByteArray(nEncryptedByteArray));
            }
            catch (Exception exception)
            {
                throw new CryptographicException("Encryption failed!", exception);
            }
        }

        #endregion Methods (static public)
	}
}
