using System;
using System.Collections.Generic;
using System.Text;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    /// <summary>
    /// A copy of the values of one registry key: loaded from the registry, read and changed in memory, written back
    /// with <see cref="saveToRegistry"/>. The registry is only touched on load and save.
    /// </summary>
    public class CWeakRegistryKey
    {
        readonly Dictionary<string, CWeakRegistryValue> m_values = new Dictionary<string, CWeakRegistryValue>(StringComparer.OrdinalIgnoreCase);

        public CWeakRegistryKey(EMainRegistryKeyNames a_mainKeyName, string a_path)
        {
            mainKeyName = a_mainKeyName;
            path = a_path;
        }

        public EMainRegistryKeyNames mainKeyName { get; private set; }

        public string path { get; private set; }

        public ICollection<string> valueNames
        {
            get { return m_values.Keys; }
        }

        /// <summary>true if the key exists in the registry.</summary>
        public static bool exists(EMainRegistryKeyNames a_mainKeyName, string a_path)
        {
            using (RegistryKey key = getMainKey(a_mainKeyName).OpenSubKey(a_path, false))
            {
                return key != null;
            }
        }

        /// <summary>Reads the values of an existing key.</summary>
        public static CWeakRegistryKey loadFromRegistry(EMainRegistryKeyNames a_mainKeyName, string a_path)
        {
            CWeakRegistryKey weakKey = new CWeakRegistryKey(a_mainKeyName, a_path);
            using (RegistryKey key = getMainKey(a_mainKeyName).OpenSubKey(a_path, false))
            {
                if (key == null)
                    throw new ArgumentException("The registry key '" + a_mainKeyName + "\\" + a_path + "' does not exist!");

                foreach (string strName in key.GetValueNames())
                {
                    RegistryValueKind kind = key.GetValueKind(strName);
                    object value = key.GetValue(strName, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
                    weakKey.m_values[strName] = CWeakRegistryValue.create(strName, kind, value);
                }
            }
            return weakKey;
        }

        public bool containsValue(string a_name)
        {
            return m_values.ContainsKey(a_name);
        }

        public CWeakRegistryValue getValue(string a_name)
        {
            CWeakRegistryValue value;
            return m_values.TryGetValue(a_name, out value) ? value : null;
        }

        /// <summary>Sets a value (string, int or byte[]); a string is stored as REG_SZ, or REG_EXPAND_SZ if asked.</summary>
        public void setValue(string a_name, object a_value, bool a_bIsExpandString = false)
        {
            CWeakRegistryValue value;
            if (a_value is int)
                value = new CWeakRegistryDWordValue(a_name, (int)a_value);
            else if (a_value is byte[])
                value = new CWeakRegistryBinaryValue(a_name, (byte[])a_value);
            else
                value = new CWeakRegistryStringValue(a_name, a_value == null ? null : a_value.ToString(), a_bIsExpandString);
            m_values[a_name] = value;
        }

        /// <summary>Creates the key if needed and writes all values to it.</summary>
        public void saveToRegistry()
        {
            using (RegistryKey key = getMainKey(mainKeyName).CreateSubKey(path))
            {
                foreach (CWeakRegistryValue value in m_values.Values)
                    key.SetValue(value.name, value.value ?? "", value.registryValueKind);
            }
        }

        /// <summary>The key in .reg file form.</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("[{0}\\{1}]", mainKeyName, path));
            foreach (CWeakRegistryValue value in m_values.Values)
                value.toStringBuilder(sb);
            return sb.ToString();
        }

        static RegistryKey getMainKey(EMainRegistryKeyNames a_mainKeyName)
        {
            switch (a_mainKeyName)
            {
                case EMainRegistryKeyNames.HKEY_CLASSES_ROOT:
                    return Microsoft.Win32.Registry.ClassesRoot;
                case EMainRegistryKeyNames.HKEY_CURRENT_USER:
                    return Microsoft.Win32.Registry.CurrentUser;
                case EMainRegistryKeyNames.HKEY_LOCAL_MACHINE:
                    return Microsoft.Win32.Registry.LocalMachine;
                case EMainRegistryKeyNames.HKEY_USERS:
                    return Microsoft.Win32.Registry.Users;
                default:
                    return Microsoft.Win32.Registry.CurrentConfig;
            }
        }
    }
}
