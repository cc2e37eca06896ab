using System;

using IXRIRIO.Common.Registry;
using IXRIRIO.Common.Security;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// This class manages reading and writing user level passwords.
    /// </summary>
    /// <exclude/>
    public class CUdoUserLevelPasswordManager
    {
        /// <exclude/>
        public static string encryptUserLevelPassword(string a_password, int a_userLevelId, string a_moduleKey)
        {
            return Sha1PasswordManager.EncryptPassword(a_password, a_moduleKey + a_userLevelId.ToString());
        }

        /// <summary>
        /// Gets the password for a given user level.
        /// </summary>
        /// <param name="a_userLevelId">Id of the desired user level.</param>
        /// <param name="a_moduleFullRegistryKeyPath">The full module registry key path of the device.</param>
        /// <returns>Password.</returns>
        public static string getEncryptedUserLevelPassword(int a_userLevelId, string a_moduleFullRegistryKeyPath)
        {
            CWeakRegistryKey registryKey;
            if (CWeakRegistryKey.exists(EMainRegistryKeyNames.HKEY_LOCAL_MACHINE, a_moduleFullRegistryKeyPath))
            {
                registryKey = CWeakRegistryKey.loadFromRegistry(EMainRegistryKeyNames.HKEY_LOCAL_MACHINE, a_moduleFullRegistryKeyPath);
            }
            else if (CWeakRegistryKey.exists(EMainRegistryKeyNames.HKEY_CURRENT_USER, a_moduleFullRegistryKeyPath))
            {
                registryKey = CWeakRegistryKey.loadFromRegistry(EMainRegistryKeyNames.HKEY_CURRENT_USER, a_moduleFullRegistryKeyPath);
            }
            else
            {
                return String.Empty;
            }

            var registryValueName = string.Format("Level{0}", a_userLevelId);
            if (registryKey.containsValue(registryValueName))
            {
                return (string)registryKey.getValue(registryValueName).value;
            }
            return null;
        }

        /// <summary>
        /// Returns whether a user level is password protected.
        /// </summary>
        /// <param name="a_userLevelId">The user level id, counting from 1.</param>
        /// <param name="a_moduleFullRegistryKeyPath">The module full registry module key path.</param>
        /// <returns><code>true</code> if the user level is password protected, <code>false</code> if it isn't.</returns>
        public static bool isUserLevelPasswordProtected(int a_userLevelId, string a_moduleFullRegistryKeyPath)
        {
            return getEncryptedUserLevelPassword(a_userLevelId, a_moduleFullRegistryKeyPath) != null;
        }

        /// <summary>
        /// Sets the new password for a given user level.
        /// </summary>
        /// <param name="a_userLevelId">Id of the desired user level.</param>
        /// <param name="a_encryptedNewPassword">New encrypted password.</param>
        /// <param name="a_moduleFullRegistryKeyPath">Full module registry key path.</param>
        public static void setEncryptedUserLevelPassword(int a_userLevelId, string a_encryptedNewPassword, string a_moduleFullRegistryKeyPath)
        {
            CWeakRegistryKey registryKey = null;
            if (CWeakRegistryKey.exists(EMainRegistryKeyNames.HKEY_LOCAL_MACHINE, a_moduleFullRegistryKeyPath))
            {
                registryKey = CWeakRegistryKey.loadFromRegistry(EMainRegistryKeyNames.HKEY_LOCAL_MACHINE, a_moduleFullRegistryKeyPath);
            }
            else
            {
                registryKey = new CWeakRegistryKey(EMainRegistryKeyNames.HKEY_LOCAL_MACHINE, a_moduleFullRegistryKeyPath);
            }

            registryKey.setValue(string.Format("Level{0}", a_userLevelId), a_encryptedNewPassword, false);
            registryKey.saveToRegistry();
        }
    }
}
