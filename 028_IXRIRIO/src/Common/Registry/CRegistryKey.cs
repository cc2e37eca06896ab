using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    /// <summary>
    /// A registry key.
    /// </summary>
    [DebuggerDisplay("{fullPath}")]
    public sealed class CRegistryKey
    {
        #region Constants

        /// <summary>
        /// The path separator token.
        /// </summary>
        private const string PATH_SEPARATOR_TOKEN = @"\";

        /// <summary>
        /// The windows registry editor version string.
        /// </summary>
        private const string WINDOWS_REGISTRY_EDITOR_VERSION_STRING = "Windows Registry Editor Version 5.00";
        #endregion

        #region Fields

        /// <summary>
        /// Contains the sub registry keys.
        /// </summary>
        private Dictionary<string, CRegistryKey> m_subKeys = new Dictionary<string, CRegistryKey>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Contains the values.
        /// </summary>
        private Dictionary<string, CRegistryValue> m_values = new Dictionary<string, CRegistryValue>(StringComparer.InvariantCultureIgnoreCase);
        #endregion

        #region Properties

        /// <summary>
        /// Gets the full path of this registry key.
        /// </summary>
        /// <value>The full path.</value>
        public string fullPath
        {
            get
            {
                // Path.Combine inserts the platform separator, so with PATH_SEPARATOR_TOKEN being
                // a backslash, HKEY_CURRENT_USER and "Software\\A" give
                // "HKEY_CURRENT_USER\\Software\\A".
                return Path.Combine(mainKeyName.ToString(), path);
            }
        }

        /// <summary>
        /// Gets the name of the main key.
        /// </summary>
        /// <value>The name of the main key.</value>
        public EMainRegistryKeyNames mainKeyName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <value>The path.</value>
        public string path
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the sub key names.
        /// </summary>
        /// <value>The sub key names.</value>
        public ICollection<string> subKeyNames
        {
            get
            {
                return m_subKeys.Keys;
            }
        }

        /// <summary>
        /// Gets the name of the values.
        /// </summary>
        /// <value>The name of the values.</value>
        public ICollection<string> valueNames
        {
            get
            {
                return m_values.Keys;
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="CRegistryKey"/> class.
        /// </summary>
        /// <param name="a_mainKeyName">Name of the main key.</param>
        /// <param name="a_path">The path.</param>
        /// <exception cref="System.ArgumentNullException">The path may not be null or empty!</exception>
        public CRegistryKey(EMainRegistryKeyNames a_mainKeyName, string a_path)
        {
            if (string.IsNullOrEmpty(a_path))
            {
                throw new ArgumentNullException("The path may not be null or empty!");
            }

            mainKeyName = a_mainKeyName;
            // Forward slashes are normalised to backslashes so that splitting on
            // PATH_SEPARATOR_TOKEN and prefix checks work on every stored path.
            path = a_path.Replace(@"/", PATH_SEPARATOR_TOKEN).Trim();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Gets the sub key.
        /// </summary>
        /// <param name="a_nameOrPath">The name or path.</param>
        /// <returns>A <see cref="CRegistryKey" /> object.</returns>
        [DebuggerStepThrough]
        public CRegistryKey getSubKey(string a_nameOrPath)
        {
            return getSubKey(a_nameOrPath, UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// Gets the sub key.
        /// </summary>
        /// <param name="a_nameOrPath">The name or path.</param>
        /// <param name="a_uriKind">Kind of the URI.</param>
        /// <returns>A <see cref="CRegistryKey" /> object.</returns>
        /// <exception cref="System.ArgumentNullException">The path information may not be null or empty!</exception>
        public CRegistryKey getSubKey(string a_nameOrPath, UriKind a_uriKind)
        {
            if (string.IsNullOrEmpty(a_nameOrPath))
            {
                throw new ArgumentNullException("The path information may not be null or empty!");
            }

            // With RelativeOrAbsolute the relative lookup runs first and the absolute one only if
            // it finds nothing, so a name matching both ways resolves relatively.
            if (a_uriKind == UriKind.RelativeOrAbsolute && getSubKey(a_nameOrPath, UriKind.Relative) == null)
            {
                return getSubKey(a_nameOrPath, UriKind.Absolute);
            }

            string sPathToObjectInfo = a_nameOrPath;
            if (a_uriKind == UriKind.Absolute)
            {
                // Cuts this key's path plus one separator from the front; input that does not
                // start with this key's path yields null.
                if (!a_nameOrPath.StartsWith(path + PATH_SEPARATOR_TOKEN, StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
                sPathToObjectInfo = a_nameOrPath.Remove(0, path.Length + 1);
            }

            // Splitting without removing empties means a trailing or doubled separator produces an
            // empty segment that matches no sub key and yields null.
            string[] pathParts = sPathToObjectInfo.Split(new[] { PATH_SEPARATOR_TOKEN }, StringSplitOptions.None);
            CRegistryKey currentRegistryKey = this;

            for (int i = 0; i < pathParts.Length; i++)
            {
                if (currentRegistryKey.m_subKeys.ContainsKey(pathParts[i]))
                {
                    currentRegistryKey = currentRegistryKey.m_subKeys[pathParts[i]];
                }
                else
                {
                    return null;
                }
            }

            return currentRegistryKey;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="a_name">The name.</param>
        /// <returns>A <see cref="CRegistryValue" /> object.</returns>
        public CRegistryValue getValue(string a_name)
        {
            // Throws KeyNotFoundException when no value with that name exists; names are matched
            // case-insensitively.
            return m_values[a_name];
        }

        /// <summary>
        /// Loads a registry key from a file.
        /// </summary>
        /// <param name="a_path">The path.</param>
        /// <returns>A <see cref="CRegistryKey" /> object.</returns>
        /// <exception cref="System.ArgumentNullException">The path may not be null or empty!</exception>
        /// <exception cref="System.FormatException">Invalid start token of line '{0}'!</exception>
        public static CRegistryKey loadFromFile(string a_path)
        {
            if (string.IsNullOrEmpty(a_path))
            {
                throw new ArgumentNullException("The path may not be null or empty!");
            }

            CRegistryKey rootRegistryKey = null;
            CRegistryKey currentRegistryKey = null;
            string[] lines = File.ReadAllLines(a_path);

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];

                // Do we have a registry entry?
                if (!line.StartsWith(WINDOWS_REGISTRY_EDITOR_VERSION_STRING) && !string.IsNullOrEmpty(line))
                {
                    if (line.StartsWith("["))
                    {
                        if (rootRegistryKey == null)
                        {
                            // The first key in the file becomes the root, and every later key must
                            // lie below it or integrateSubKey throws.
                            rootRegistryKey = parseKeyFromLine(line);
                            currentRegistryKey = rootRegistryKey;
                        }
                        else
                        {
                            currentRegistryKey = parseKeyFromLine(line);
                            rootRegistryKey.integrateSubKey(currentRegistryKey);
                        }
                    }
                    else if (line.StartsWith("\"") || line.StartsWith("@"))
                    {
                        string sCompleteLine = line;

                        // We have a registry value.
                        // Have we got a multiline?
                        while (sCompleteLine.EndsWith(@"\"))
                        {
                            sCompleteLine = sCompleteLine.Substring(0, sCompleteLine.Length - 1);
                            i++;
                            sCompleteLine += lines[i].Trim();
                        }

                        CRegistryValue lineValue = CRegistryValue.parse(sCompleteLine);
                        // A value line before any key line leaves currentRegistryKey null and
                        // throws; a duplicate name in one key throws from Add.
                        currentRegistryKey.m_values.Add(lineValue.name, lineValue);
                    }
                    else
                    {
                        throw new FormatException(string.Format("Invalid start token of line '{0}'!", line));
                    }
                }
            }

            // Returns null when the file contains no key line.
            return rootRegistryKey;
        }

        /// <summary>
        /// Loads a registry key from the registry.
        /// </summary>
        /// <param name="a_mainKeyName">Name of the main key.</param>
        /// <param name="a_path">The path.</param>
        /// <returns>A <see cref="CRegistryKey" /> object.</returns>
        /// <exception cref="System.ArgumentException">Unknown main registry key name '{0}'!</exception>
        public static CRegistryKey loadFromRegistry(EMainRegistryKeyNames a_mainKeyName, string a_path)
        {
            RegistryKey mainRegistryKey;
            switch (a_mainKeyName)
            {
                case EMainRegistryKeyNames.HKEY_CLASSES_ROOT:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.ClassesRoot;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_CURRENT_CONFIG:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.CurrentConfig;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_CURRENT_USER:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.CurrentUser;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_LOCAL_MACHINE:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.LocalMachine;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_USERS:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.Users;
                        break;
                    }
                default:
                    {
                        throw new ArgumentException(string.Format("Unknown main registry key name '{0}'!", a_mainKeyName));
                    }
            }

            try
            {
                // The key is opened read-only; null means it does not exist and is returned as
                // null rather than thrown.
                using (RegistryKey subRegistryKey = mainRegistryKey.OpenSubKey(a_path))
                {
                    // Does the specified registry key exists at all?
                    if (subRegistryKey == null)
                    {
                        return null;
                    }

                    CRegistryKey registryKey = new CRegistryKey(a_mainKeyName, a_path);
                    registryKey.loadFromRegistry(subRegistryKey);
                    return registryKey;
                }
            }
            finally
            {
                // Closing a predefined root key from Microsoft.Win32.Registry is done here after
                // the subtree is fully read.
                mainRegistryKey.Close();
            }
        }

        /// <summary>
        /// Loads the registry key from a registry key.
        /// </summary>
        /// <param name="a_registryKey">The registry key.</param>
        /// <exception cref="System.Exception">Unknown registry value kind '{0}'!</exception>
        private void loadFromRegistry(RegistryKey a_registryKey)
        {
            string[] valueNames = a_registryKey.GetValueNames();
            foreach (string valueName in valueNames)
            {
                // GetValue expands environment variables in ExpandString values by default, so the
                // stored string is the expanded text.
                object oRegValue = a_registryKey.GetValue(valueName);
                var eRegValueKind = a_registryKey.GetValueKind(valueName);
                CRegistryValue value;

                switch (eRegValueKind)
                {
                    case RegistryValueKind.Binary:
                        {
                            value = new CRegistryBinaryValue(valueName, (byte[])oRegValue);
                            break;
                        }
                    case RegistryValueKind.DWord:
                        {
                            value = new CRegistryDWordValue(valueName, (int)oRegValue);
                            break;
                        }
                    case RegistryValueKind.ExpandString:
                        {
                            value = new CRegistryExpandStringValue(valueName, (string)oRegValue);
                            break;
                        }
                    case RegistryValueKind.MultiString:
                        {
                            value = new CRegistryMultiStringValue(valueName, (string[])oRegValue);
                            break;
                        }
                    case RegistryValueKind.QWord:
                        {
                            value = new CRegistryQWordValue(valueName, (long)oRegValue);
                            break;
                        }
                    case RegistryValueKind.String:
                        {
                            value = new CRegistryStringValue(valueName, (string)oRegValue);
                            break;
                        }
                    default:
                        {
                            // Kinds such as None or Unknown are not mapped and abort the whole
                            // load.
                            throw new Exception(string.Format("Unknown registry value kind '{0}'!", eRegValueKind));
                        }
                }

                m_values.Add(valueName, value);
            }

            string[] subKeyNames = a_registryKey.GetSubKeyNames();
            foreach (string subKeyName in subKeyNames)
            {
                using (RegistryKey subRegistryKey = a_registryKey.OpenSubKey(subKeyName))
                {
                    // Sub keys are read depth-first, each carrying the full path from this main
                    // key.
                    CRegistryKey subKey = new CRegistryKey(mainKeyName, Path.Combine(path, subKeyName));
                    subKey.loadFromRegistry(subRegistryKey);
                    m_subKeys.Add(subKeyName, subKey);
                }
            }
        }

        /// <summary>
        /// Integrates the sub key.
        /// </summary>
        /// <param name="a_subKey">The sub key.</param>
        /// <exception cref="System.InvalidOperationException">Invalid sub key! The registry key '{0}' does not belong to registry key '{1}'.
        /// or
        /// Missing registry key information! No information found for registry key '{0}'.</exception>
        internal void integrateSubKey(CRegistryKey a_subKey)
        {
            if (a_subKey == null)
            {
                return;
            }

            // Appending the separator keeps a sibling like "A\\BC" from being accepted as a child
            // of "A\\B".
            string sFullPathBeforeSubKey = fullPath + PATH_SEPARATOR_TOKEN;

            // Check whether the new registry key is really a sub key of this one.
            if (!a_subKey.fullPath.StartsWith(sFullPathBeforeSubKey))
            {
                throw new InvalidOperationException(string.Format("Invalid sub key! The registry key '{0}' does not belong to registry key '{1}'.", a_subKey.fullPath, fullPath));
            }

            // Find out the correct target
            CRegistryKey targetKey = this;
            string[] subKeyInfo = a_subKey.fullPath.Remove(0, sFullPathBeforeSubKey.Length).Split(new[] { PATH_SEPARATOR_TOKEN }, StringSplitOptions.None);
            // Deeper keys need every intermediate key already integrated, so .reg files must list
            // parents before children.
            if (subKeyInfo.Length > 1)
            {
                string[] subKeyPath = subKeyInfo.Take(subKeyInfo.Length - 1).ToArray();
                string subKeyPathString = string.Join(PATH_SEPARATOR_TOKEN, subKeyPath);
                targetKey = getSubKey(subKeyPathString, UriKind.Relative);
                if (targetKey == null)
                {
                    throw new InvalidOperationException(string.Format("Missing registry key information! No information found for registry key '{0}'.", sFullPathBeforeSubKey + subKeyPathString));
                }
            }

            // Add the sub key to the target key
            string sSubKeyName = Path.GetFileName(a_subKey.path);
            // An existing sub key of the same name is replaced, discarding anything already
            // attached below it.
            if (targetKey.m_subKeys.ContainsKey(sSubKeyName))
            {
                targetKey.m_subKeys.Remove(sSubKeyName);
            }
            targetKey.m_subKeys.Add(sSubKeyName, a_subKey);
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Parses the registry key from the specified line.
        /// </summary>
        /// <param name="a_line">The line.</param>
        /// <returns>A <see cref="CRegistryKey" /> object.</returns>
        /// <exception cref="System.ArgumentException">The registry key must be surrounded by '[' and ']'!</exception>
        internal static CRegistryKey parseKeyFromLine(string a_line)
        {
            if (!a_line.StartsWith("[") || !a_line.EndsWith("]"))
            {
                throw new ArgumentException("The registry key must be surrounded by '[' and ']'!");
            }

            a_line = a_line.Substring(1, a_line.Length - 2);

            // The text before the first backslash must be an exact EMainRegistryKeyNames name;
            // otherwise Enum.Parse throws. A line with no backslash makes the Substring below
            // throw.
            string[] sMainKeyNameAndPath = a_line.Split(new[] { @"\" }, StringSplitOptions.None);
            EMainRegistryKeyNames eMainRegistryKeyName = (EMainRegistryKeyNames)Enum.Parse(typeof(EMainRegistryKeyNames), sMainKeyNameAndPath[0]);
            string sPath = a_line.Substring(sMainKeyNameAndPath[0].Length + 1);

            return new CRegistryKey(eMainRegistryKeyName, sPath);
        }

        /// <summary>
        /// Saves the specified main registry key.
        /// </summary>
        /// <param name="a_mainRegistryKey">The main registry key.</param>
        /// <param name="a_key">The key that shall be saved recursively.</param>
        private void saveKeyToRegistry(RegistryKey a_mainRegistryKey, CRegistryKey a_key)
        {
            // CreateSubKey opens or creates the key writable; each sub key is written with its own
            // full path relative to the main key, not relative to its parent.
            using (RegistryKey registryKey = a_mainRegistryKey.CreateSubKey(a_key.path))
            {
                foreach (CRegistryValue value in a_key.m_values.Values)
                {
                    // Existing values not held in this object are left untouched; only held values
                    // are overwritten.
                    registryKey.SetValue(value.name, value.value, value.registryValueKind);
                }

                foreach (CRegistryKey subKey in a_key.m_subKeys.Values)
                {
                    saveKeyToRegistry(a_mainRegistryKey, subKey);
                }
            }
        }

        /// <summary>
        /// Saves the registry key to the registry.
        /// </summary>
        /// <exception cref="System.Exception">Unknown main registry key name '{0}'!</exception>
        public void saveToRegistry()
        {
            RegistryKey mainRegistryKey;
            switch (mainKeyName)
            {
                case EMainRegistryKeyNames.HKEY_CLASSES_ROOT:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.ClassesRoot;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_CURRENT_CONFIG:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.CurrentConfig;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_CURRENT_USER:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.CurrentUser;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_LOCAL_MACHINE:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.LocalMachine;
                        break;
                    }
                case EMainRegistryKeyNames.HKEY_USERS:
                    {
                        mainRegistryKey = Microsoft.Win32.Registry.Users;
                        break;
                    }
                default:
                    {
                        throw new Exception(string.Format("Unknown main registry key name '{0}'!", mainKeyName));
                    }
            }

            try
            {
                saveKeyToRegistry(mainRegistryKey, this);
            }
            finally
            {
                // The predefined root key is closed after the whole tree has been written.
                mainRegistryKey.Close();
            }
        }
        #endregion

        #region Serialization methods

        /// <summary>
        /// Saves this instance to the file with the specified file name.
        /// </summary>
        /// <param name="a_fileName">Name of the file.</param>
        /// <exception cref="System.ArgumentNullException">The file name may not be null or empty!</exception>
        public void saveToFile(string a_fileName)
        {
            if (string.IsNullOrEmpty(a_fileName))
            {
                throw new ArgumentNullException("The file name may not be null or empty!");
            }
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(WINDOWS_REGISTRY_EDITOR_VERSION_STRING);
            toStringBuilder(stringBuilder);

            File.WriteAllText(a_fileName, stringBuilder.ToString());
        }

        /// <summary>
        /// Converts this instance to its string representation.
        /// </summary>
        /// <returns>The string representation of this object instance.</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(WINDOWS_REGISTRY_EDITOR_VERSION_STRING);
            toStringBuilder(stringBuilder);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Adds the string representation of this value to the specified string builder
        /// </summary>
        /// <param name="a_stringBuilder">The string builder.</param>
        internal void toStringBuilder(StringBuilder a_stringBuilder)
        {
            // Each key starts with a blank line and its bracketed full path, followed by its
            // values and then its sub keys depth-first, so parents always precede children in the
            // output.
            a_stringBuilder.Append(string.Format("\r\n\r\n[{0}]", fullPath));

            foreach (CRegistryValue value in m_values.Values)
            {
                value.toStringBuilder(a_stringBuilder);
            }

            foreach (CRegistryKey subKey in m_subKeys.Values)
            {
                subKey.toStringBuilder(a_stringBuilder);
            }
        }
        #endregion
    }
}
