/*
 * Hashes user-level passwords and stores the hashes as "Level<n>" values in a module's registry
 * key. encryptUserLevelPassword produces the hash text that setEncryptedUserLevelPassword writes
 * and getEncryptedUserLevelPassword reads back, so a password check compares a freshly computed
 * hash with the stored string. Reads look under HKLM first and then HKCU, while writes always go
 * to HKLM.
 */
namespace IXRIRIO.Udo.Kernel
{
using System.Security.Cryptography;
using System.Text;

using IXRIRIO.Common.Registry;
using System.IO;

  //---------------------------------------------------------------------------

  public class CUdoUserLevelPasswordManager
  {
    //-------------------------------------------------------------------------
    // methods
    //-------------------------------------------------------------------------

    #region methods

    //.........................................................................
    public static string encryptUserLevelPassword(string a_password, int a_userLevelId, string a_moduleFullRegistryKeyPath)
    {
      // A null password is treated as empty, so both produce the same hash.
      if(a_password == null)
        a_password = "";

      SHA1 t_sha1 = SHA1.Create();
      string t_moduleName = System.IO.Path.GetFileName(a_moduleFullRegistryKeyPath);

      // The hash input is the key path's last segment, the level number and the password run
      // together. For example, path "...\FamA\Dev1", level 3 and password "abc" hash the text
      // "Dev13abc".
      byte[] t_hashResult = t_sha1.ComputeHash(Encoding.UTF8.GetBytes(t_moduleName + a_userLevelId.ToString() + a_password));
      string t_encryptedPasswordString = "";
      // Only the first 8 of the 20 SHA-1 bytes are kept, each as two upper-case hex digits, which
      // gives a 16-character string.
      for (int t_i = 0; t_i < 8; t_i++)
      {
        t_encryptedPasswordString += t_hashResult[t_i].ToString("X2");
      }
      return t_encryptedPasswordString;
    }

    //.........................................................................
    /// <summary>
    /// Returns the encrypted password for a specific user level; null is returned
    /// if no password is set for user level
    /// </summary>
    /// <param name="a_userLevelId"></param>
    /// <returns></returns>
    public static string getEncryptedUserLevelPassword(int a_userLevelId, string a_moduleFullRegistryKeyPath)
    {
      CWeakRegistryKey t_udoRegistryKey;
      if (CWeakRegistryKey.exists(EMainRegistryKeyNames.LOCAL_MACHINE, a_moduleFullRegistryKeyPath))
      {
        t_udoRegistryKey = CWeakRegistryKey.loadFromRegistry(EMainRegistryKeyNames.LOCAL_MACHINE, a_moduleFullRegistryKeyPath);
      }
      else if (CWeakRegistryKey.exists(EMainRegistryKeyNames.CURRENT_USER, a_moduleFullRegistryKeyPath))
      {
        t_udoRegistryKey = CWeakRegistryKey.loadFromRegistry(EMainRegistryKeyNames.CURRENT_USER, a_moduleFullRegistryKeyPath);
      }
      else
      {
        // When neither hive has the key, the result is the empty string, not null.
        return string.Empty;
      }

      string t_nameOfRegistryValueForUserLevel = string.Format("Level{0}", a_userLevelId);
      if (t_udoRegistryKey.containsValue(t_nameOfRegistryValueForUserLevel))
      {
        //no encoding of password to string necessary because encrypted password data is already a string (hex-ascii)
        return (string)t_udoRegistryKey.getValue(t_nameOfRegistryValueForUserLevel).value;
      }
      else
      {
        // Null means the key exists but holds no value for this level.
        return null;
      }
    }

    //.........................................................................
    /// <summary>
    /// Returns true, if user level is password protected 
    /// </summary>
    /// <param name="a_userLevelId"></param>
    /// <returns></returns>
    public static bool isUserLevelPasswordProtected(int a_userLevelId, string a_moduleFullRegistryKeyPath)
    {
      // Only a null from the getter counts as unprotected; any stored text, even an empty one,
      // counts as protected.
      return (getEncryptedUserLevelPassword(a_userLevelId, a_moduleFullRegistryKeyPath) != null);
    }

    //.........................................................................

    public static void setEncryptedUserLevelPassword(int a_userLevelId, string a_encryptedNewPassword, string a_moduleFullRegistryKeyPath)
    {
      CWeakRegistryKey t_udoRegistryKey = null;
      // Only HKLM is checked. An existing HKCU key is not updated; a new HKLM key is created
      // instead.
      if (CWeakRegistryKey.exists(EMainRegistryKeyNames.LOCAL_MACHINE, a_moduleFullRegistryKeyPath))
      {
        t_udoRegistryKey = CWeakRegistryKey.loadFromRegistry(EMainRegistryKeyNames.LOCAL_MACHINE, a_moduleFullRegistryKeyPath);
      }
      else
      {
        //create a new key on local machine
        t_udoRegistryKey = new CWeakRegistryKey(EMainRegistryKeyNames.LOCAL_MACHINE, a_moduleFullRegistryKeyPath);
      }
      // The string is stored as given, so it matches a later freshly computed hash only if it came
      // from encryptUserLevelPassword with the same path and level.
      t_udoRegistryKey.setValue(string.Format("Level{0}", a_userLevelId), a_encryptedNewPassword);
      t_udoRegistryKey.saveToRegistry();
    }
    #endregion
  }
}
