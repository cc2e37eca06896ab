using System.IO;
using System.Security.Cryptography;
using System.Text;



namespace IXRIRIO.Common.Security
{
    /// <summary>
    /// Implements methods generate passwords based on SHA1 encryption.
    /// </summary>
    public static class Sha1PasswordManager
    {
        #region Methods (public)

        public static string EncryptPassword(string a_password, string a_salt)
        {
            if (a_password == null)
            {
                // A null password hashes as empty, and a null salt also concatenates as empty.
                a_password = "";
            }

            //get a 20 byte encoded password
            byte[] sha1Hash = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(a_salt + a_password));

            //produce a 16 hex character string from this encoded array
            //sometimes refered to as "base16"
            string encodedPassword = "";
            // Only the first 8 of SHA-1's 20 bytes are used, giving 16 upper-case hex characters.
            for (int i = 0; i < 8; i++)
            {
                encodedPassword += sha1Hash[i].ToString("X2");
            }
            return encodedPassword;
        }

        #endregion Methods (public)
    }
}
