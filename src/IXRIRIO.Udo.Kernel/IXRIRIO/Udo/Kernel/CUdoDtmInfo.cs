/*
 * Carries a DTM's descriptive data (its versions, date, descriptor, name and vendor) and moves it
 * between the registry and a single delimited string. loadFromRegistry fills an instance from the
 * first candidate key that has an Information subkey. ToString and parse convert to and from a
 * "|"-separated string with the fields in a fixed order, so the two methods must stay in step. The
 * private constructor leaves these two loaders as the only way to create an instance.
 */
using System;

using Microsoft.Win32;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    [Serializable]
    public class CUdoDtmInfo
    {
        private CUdoDtmInfo()
        {
        }

        /// <exclude />
        public string date
        {
            get;
            private set;
        }

        /// <exclude />
        public string descriptor
        {
            get;
            private set;
        }

        /// <exclude />
        public Version dtmVersion
        {
            get;
            private set;
        }

        /// <exclude />
        public Version fdtVersion
        {
            get;
            private set;
        }

        /// <exclude />
        public string name
        {
            get;
            private set;
        }

        /// <exclude />
        public string vendor
        {
            get;
            private set;
        }

        /// <exclude />
        public static CUdoDtmInfo loadFromRegistry(string[] a_strMainRegistryKey)
        {
            // Candidates are tried in array order, and the first existing "<key>\Information"
            // under HKEY_LOCAL_MACHINE wins; later keys are never read.
            for (int i = 0; i < a_strMainRegistryKey.Length; i++)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(a_strMainRegistryKey[i] + @"\Information"))
                {
                    if (key == null) continue;
            
                    var dtmInfo = new CUdoDtmInfo()
                    {
                        dtmVersion = new Version((string)key.GetValue("DtmVersion")),
                        fdtVersion = new Version((string)key.GetValue("FdtVersion")),
                        date = (string)key.GetValue("DtmDate"),
                        descriptor = (string)key.GetValue("DtmDescriptor"),
                        name = (string)key.GetValue("DtmName"),
                        vendor = (string)key.GetValue("DtmVendor")
                    };

                    return dtmInfo;
                }
            }

            // Reached when the array is empty or no candidate has an Information subkey.
            throw new Exception(@"Missing DTM registry information!");
        }

        /// <summary>
        /// Parses a string for DTM informations and converts them to CUdoDtmInfo.
        /// </summary>
        /// <param name="a_strSerializedString">The string containing DTM informations.</param>
        public static CUdoDtmInfo parse(string a_strSerializedString)
        {
            // Determine whether the string is null or empty.
            if (!string.IsNullOrEmpty(a_strSerializedString))
            {
                // StringSplitOptions.None keeps empty fields, so positions stay fixed:
                // "d|desc|1.0|1.2|n|v" gives date "d", dtmVersion 1.0 and vendor "v". Fewer than
                // six parts throw IndexOutOfRangeException, and a field that contains "|" shifts
                // every field after it.
                string[] s = a_strSerializedString.Split(new[] { SEPARATOR }, StringSplitOptions.None);

                return new CUdoDtmInfo()
                {
                    date = s[0],
                    descriptor = s[1],
                    dtmVersion = new Version(s[2]),
                    fdtVersion = new Version(s[3]),
                    name = s[4],
                    vendor = s[5]
                };
            }

            // A null or empty string yields null rather than an empty object.
            return null;
        }

        private const string SEPARATOR = "|";

        /// <summary>
        /// Creates a string representing the object.
        /// </summary>
        /// <returns>Object as string.</returns>
        public override string ToString()
        {
            // Uses the same field order that parse expects; null fields become empty text.
            return string.Concat(date, SEPARATOR, descriptor, SEPARATOR, dtmVersion, SEPARATOR, fdtVersion, SEPARATOR, name, SEPARATOR, vendor);
        }
    }
}
