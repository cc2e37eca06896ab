/*
 * Holds a text that is either invariant, one string with id -1, or variant, one string per
 * language slot with a non-negative id known to its CLanguageTable. getString chooses the slot,
 * and the static language property picks the slot used by ToString and the implicit string
 * conversion. makeVariant and makeInvariant switch between the two forms and add or release the
 * reference in the language table. Copies take the same parent and register themselves when they
 * are variant. The Source tag is fixed at construction and takes part in equality.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
    public class lstring : CTroDBObject
    {
        public enum Source
        {
            LanguageTable,
            VersionName,
            VersionLink,
            SeparatorName,
            DirectoryName,
            ParameterName,
            ParameterDeviceName,
            ParameterShortName,
            ParameterComment,
            ParameterHelp,
            ParameterUnit,
            ParameterDefault,
            ParameterEdit,
            ParameterConversion,
            ParameterConversionValueFormat,
            ParameterRange,
            TreeHelp,
            TreeDeviceHelp,
            MainToolbar,
            MainInvalidVersion,
            HelpName,
            HelpFile,
            MenuName,
            StaticName,
            StaticLoadFileWithMissmatchVersionMessage,
            SdcProtcolName,
            SdcAddress,
            SdcOtherEntry,
            LevelName,
            IconFileName,
            ComboboxValue,
            ComboboxIcon,
            FunctionArgument,
            Other
        };

        private CLanguageTable m_parent;
        public override CTroDatabase database => m_parent.parent;

        /// <summary>
        /// A new instance always holds one entry, so getString(0) on an invariant text has a slot
        /// to read.
        /// </summary>
        private List<string> m_strings = new List<string>();
        public lstring(CLanguageTable a_parent, Source a_source)
        {
            m_parent = a_parent;
            m_strings.Add("");
            id = -1;
            source = a_source;
        }
        /// <summary>
        /// The id initializer sets -1 first, and copyFrom then overwrites it with the id of the
        /// copied text.
        /// </summary>
        public lstring(lstring a_LstringToCopy)
        {
            copyFrom(a_LstringToCopy);
            source = a_LstringToCopy.source;
        }
        public lstring(lstring a_LstringToCopy, Source a_source)
        {
            copyFrom(a_LstringToCopy);
            source = a_source;
        }
        private void copyFrom(lstring a_LstringToCopy)
        {
            m_parent = a_LstringToCopy.m_parent;
            foreach (string value in a_LstringToCopy.m_strings) m_strings.Add(value);
            id = a_LstringToCopy.id;
            // Only variant copies are registered with the language table; an invariant copy (id
            // -1) is never added.
            if (id >= 0) m_parent.addReferenz(this);
        }

        public void removeLanguage(int a_nIndex)
        {
            // Later slots shift down by one, and an index at or past Count throws
            // ArgumentOutOfRangeException.
            m_strings.RemoveAt(a_nIndex);
        }

        public void setString(string a_strString, int a_nLanguage)
        {
            while (m_strings.Count <= a_nLanguage) m_strings.Add("");
            m_strings[a_nLanguage] = a_strString;
        }

        public string getString(int a_nLanguage)
        {
            // An invariant text returns slot 0 whatever language is asked for, and a variant text
            // returns "" for a slot past the end.
            if (id < 0) return m_strings[0];
            if (m_strings.Count <= a_nLanguage) return "";
            string result = m_strings[a_nLanguage];
            return result;
        }

        public bool isInvariant => id < 0;

        public void makeInvariant()
        {
            // Keeps the text of the current static language: with language 1, slot 1 becomes the
            // only slot. The reference is released before id goes back to -1.
            string str = getString(lstring.language);
            m_strings.Clear();
            m_strings.Add(str);
            m_parent.releaseReference(this);
            id = -1;
        }

        public void makeVariant()
        {
            string str = getString(0);
            m_strings.Clear();
            // Fills languages.Length + 1 slots with the old slot-0 text; with two languages that
            // gives three equal slots.
            for (int count = 0; count < m_parent.languages.Length + 1; count++)
                m_strings.Add(str);
            m_parent.addNewReference(this);
        }

        public static implicit operator string(lstring a_lstring)
        {
            // A null lstring has no instance to call getString on, so converting one throws
            // NullReferenceException.
            return a_lstring.getString(language);
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (obj is lstring lstring)
            {
                // Texts from different sources are never equal, even when their strings match.
                if (lstring.source != source) return false;
                if (id < 0)
                {
                    if (lstring.id >= 0) return false;
                    // Two invariant texts are compared only on slot 0.
                    return lstring.getString(0) == getString(0);
                }
                else
                {
                    // For a variant text, the slot counts must match and only the slots from index
                    // 1 upward are compared. Slot 0 and the ids are not compared.
                    if (m_strings.Count != lstring.m_strings.Count) return false;
                    for (int ind = 1; ind < m_strings.Count; ind++)
                        if (m_strings[ind] != lstring.m_strings[ind])
                            return false;
                    return true;
                }
            }
            else
            {
                return base.Equals(obj);
            }
        }

        public override int GetHashCode()
        {
            // Hashes only slots that Equals compares: slot 0 if the text is invariant, otherwise
            // slot 1, or slot 2 when slot 1 is empty (getString returns "" for a slot past the
            // end).
            if (isInvariant)
                return getString(0).GetHashCode();
            if (getString(1).Length != 0)
                return getString(1).GetHashCode();
            return getString(2).GetHashCode();
        }

        public override string ToString()
        {
            return getString(language);
        }

        public string getComment()
        {
            return ToString();
        }

        internal string toStringWithIDs()
        {
            if (isInvariant) return getString(0);
            // A variant text is written as its id, so id 42 gives "$42".
            return "$" + id.ToString();
        }

        public Source source { get; }
        public int id { get; set; } = -1;
        /// <summary>
        /// Static and shared by all instances, starting at 1, so changing it switches what ToString
        /// returns for every variant text.
        /// </summary>
        public static int language { get; set; } = 1;
    }


}
