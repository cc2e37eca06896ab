/*
 * Parses and prints a parameter's access flags as a string of letters, one letter per flag. parse
 * clears every flag, then sets one flag for each letter of the upper-cased token; ToString writes
 * the flags back in a fixed order. The read and write flags depend on the database version held by
 * the _STATIC table, reached through four parent levels. From version 4.2 on, read and write
 * report true and are left out of the text.
 */
namespace IXRIRIO.TroDatabase
{
    using System;

    public class CState : CTroDBObject
    {
        /// <summary>
        /// Backing fields for mutable, read and write. m_bRead and m_bWrite hold the parsed values,
        /// which the getters override from 4.2 on.
        /// </summary>
        private bool m_bMutable;
        private bool m_bRead;
        private bool m_bWrite;

        public override CTroDatabase database
        {
            get
            {
                return this.parent.parent.parent.parent;
            }
        }

        public CState(IParameter a_parent)
        {
            this.parent = a_parent;
        }

        /// <summary>
        /// Parses a_strToken at once, so a bad token makes construction throw.
        /// </summary>
        public CState(IParameter a_parent, string a_strToken)
        {
            this.parent = a_parent;
            this.parse(a_strToken);
        }

        /// <summary>
        /// Copies the stored read and write fields, not the version-adjusted getters, so the copy
        /// keeps the flags as parsed.
        /// </summary>
        public CState(IParameter a_parent, CState a_StateToCopy)
        {
            this.parent = a_parent;
            this.action = a_StateToCopy.action;
            this.checkDeviceBeforeOpening = a_StateToCopy.checkDeviceBeforeOpening;
            this.m_bRead = a_StateToCopy.m_bRead;
            this.status = a_StateToCopy.status;
            this.keepUnchangedByLoadingDefaults = a_StateToCopy.keepUnchangedByLoadingDefaults;
            this.m_bWrite = a_StateToCopy.m_bWrite;
            this.execute = a_StateToCopy.execute;
            this.info = a_StateToCopy.info;
            this.direct = a_StateToCopy.direct;
            this.m_bMutable = a_StateToCopy.m_bMutable;
        }

        public IParameter parent { get; set; }

        public void parse(string a_strToken)
        {
            // All ten flags are cleared first, so an empty token leaves every flag false and no
            // earlier state carries over.
            this.action = false;
            this.checkDeviceBeforeOpening = false;
            this.direct = false;
            this.m_bRead = false;
            this.status = false;
            this.keepUnchangedByLoadingDefaults = false;
            this.m_bWrite = false;
            this.execute = false;
            this.info = false;
            this.m_bMutable = false;
            // Upper-casing makes the letters case-insensitive: 'rw' sets read and write.
            a_strToken = a_strToken.ToUpperInvariant();
            foreach (char ch in a_strToken)
            {
                switch (ch)
                {
                    case 'A':
                        // A repeated letter such as 'AA' throws rather than being ignored; the
                        // same check guards each flag below.
                        if (this.action)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.action = true;
                        break;

                    case 'C':
                        if (this.checkDeviceBeforeOpening)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.checkDeviceBeforeOpening = true;
                        break;

                    case 'D':
                        if (this.direct)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.direct = true;
                        break;

                    case 'I':
                        if (this.info)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.info = true;
                        break;

                    case 'M':
                        if (this.m_bMutable)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.m_bMutable = true;
                        break;

                    case 'R':
                        if (this.m_bRead)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.m_bRead = true;
                        break;

                    case 'S':
                        if (this.status)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.status = true;
                        break;

                    case 'U':
                        if (this.keepUnchangedByLoadingDefaults)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.keepUnchangedByLoadingDefaults = true;
                        break;

                    case 'W':
                        if (this.m_bWrite)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.m_bWrite = true;
                        break;

                    case 'X':
                        if (this.execute)
                        {
                            throw new Exception("Ein Flag darf immer nur einmal vorkommen.");
                        }
                        this.execute = true;
                        break;

                    // Any other character, including a space or a digit, throws.
                    default:
                        throw new Exception("Unbekanntes Tolken für Flags:" + ch);
                }
            }
        }

        /// <summary>
        /// Letters are written in the fixed order A C I R W M S U X D whatever the input order, so
        /// parsing 'DA' prints 'AD'.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            if (this.action)
            {
                str = str + "A";
            }
            if (this.checkDeviceBeforeOpening)
            {
                str = str + "C";
            }
            if (this.info)
            {
                str = str + "I";
            }
            // From 4.2 on, R and W are left out; parsing 'RW' on such a database prints an empty
            // string.
            if (!this.parent.parent.parent.parent._STATIC.isVersion42OrNewer)
            {
                if (this.m_bRead)
                {
                    str = str + "R";
                }
                if (this.m_bWrite)
                {
                    str = str + "W";
                }
            }
            if (this.m_bMutable)
            {
                str = str + "M";
            }
            if (this.status)
            {
                str = str + "S";
            }
            if (this.keepUnchangedByLoadingDefaults)
            {
                str = str + "U";
            }
            if (this.execute)
            {
                str = str + "X";
            }
            if (this.direct)
            {
                str = str + "D";
            }
            return str;
        }

        public bool action { get; set; }

        public bool checkDeviceBeforeOpening { get; set; }

        public bool direct { get; set; }

        public bool info { get; set; }

        public bool mutable
        {
            get
            {
                return this.m_bMutable;
            }
            set
            {
                this.m_bMutable = value;
            }
        }

        public bool read
        {
            get
            {
                // From 4.2 on, every parameter reads as readable whatever was parsed or set.
                if (this.parent.parent.parent.parent._STATIC.isVersion42OrNewer)
                {
                    return true;
                }
                return this.m_bRead;
            }
            set
            {
                this.m_bRead = value;
            }
        }

        public bool status { get; set; }

        public bool keepUnchangedByLoadingDefaults { get; set; }

        public bool write
        {
            get
            {
                // From 4.2 on, every parameter reads as writable whatever was parsed or set.
                if (this.parent.parent.parent.parent._STATIC.isVersion42OrNewer)
                {
                    return true;
                }
                return this.m_bWrite;
            }
            set
            {
                this.m_bWrite = value;
            }
        }

        public bool execute { get; set; }
    }
}
