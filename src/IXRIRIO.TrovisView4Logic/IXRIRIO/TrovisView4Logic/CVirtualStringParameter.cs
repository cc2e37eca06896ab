using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// proxy class of type CTV4StringParameter [Parameter]
    /// the name of the parameter and the unit can be changed. the name overrides the database entry
    /// this parameter does not have a representation in the database!
    /// </summary>
    public class CVirtualStringParameter : CTV4StringParameter
    {
        /// <summary>
        /// the ID
        /// </summary>
        private int m_nID;
        /// <summary>
        /// the name
        /// </summary>
        private string m_strName;
        /// <summary>
        /// the unit
        /// </summary>
        private string m_strUnit;
        /// <summary>
        /// the short name
        /// </summary>
        private string m_strShortName;
        /// <summary>
        /// the comment
        /// </summary>
        private string m_strComment;
        /// <summary>
        /// the minimum value
        /// </summary>
        private double m_fMinValue;
        /// <summary>
        /// the maximum value
        /// </summary>
        private double m_fMaxValue;
        /// <summary>
        /// the default value
        /// </summary>
        private string m_strDefaultValue;
        /// <summary>
        /// the communication ID
        /// </summary>
        private string m_strCommunicationID;
        /// <summary>
        /// the maximum length of the string
        /// </summary>
        private int m_nMaxStringByteLength;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="a_nID">the unique ID of the parameter</param>
        /// <param name="a_parameterTable">the parameter table the parameter should be associated with</param>
        /// <param name="a_strName">the name of the parameter</param>
        /// <param name="a_strShortName">the display name</param>
        /// <param name="a_strComment">the comment</param>
        /// <param name="a_strUnit">the unit</param>
        /// <param name="a_fMinValue">the minimum value</param>
        /// <param name="a_fMaxValue">maximum value</param>
        /// <param name="a_strDefaultValue">default value of the string</param>
        /// <param name="a_strCommunicationID">the communication ID</param>
        /// <param name="a_nMaxStringByteLength">maximum length in bytes of the string. max. 30 characters are allowed</param>
        public CVirtualStringParameter(int a_nID, CBaseParameterTable a_parameterTable,
            string a_strName,string a_strShortName, string a_strComment,
            string a_strUnit, double a_fMinValue, double a_fMaxValue, string a_strDefaultValue,
            string a_strCommunicationID, int a_nMaxStringByteLength)
            : base(a_parameterTable)
        {
            // All values must be stored before loadDefault runs below, because loading the default
            // reads the overridden getters, such as defaultValue and maxStringByteLength.
            m_strName = a_strName;
            m_nID = a_nID;
            m_strUnit = a_strUnit;
            m_strShortName = a_strShortName;
            m_strComment = a_strComment;
            m_fMinValue = a_fMinValue;
            m_fMaxValue = a_fMaxValue;
            m_strDefaultValue = a_strDefaultValue;
            m_strCommunicationID = a_strCommunicationID;
            // Per the parameter docs, callers must keep this at 30 characters or fewer; the value
            // itself is not checked here.
            m_nMaxStringByteLength = a_nMaxStringByteLength;

            // Must be set before loadDefaultFlags, which applies these defaults as the current
            // flags.
            m_defaultFlags = TParameterFlags.Write | TParameterFlags.Read | TParameterFlags.Communication | TParameterFlags.Visible;
            // Called in the constructor because this parameter has no database row, so its value
            // has no other source to load from.
            loadDefault(true, true);
            loadDefaultFlags();
        }

        public override string communicationItem
        {
            get
            {
                return m_strCommunicationID;
            }
        }

        public override double minValue
        {
            get
            {
                return m_fMinValue;
            }
        }

        public override double maxValue
        {
            get
            {
                return m_fMaxValue;
            }
        }

        public override string name
        {
            get
            {
                return m_strName;
            }
        }

        /// <summary>
        /// The ID is set by the caller and not taken from the database, so the caller must keep it
        /// from clashing with real parameter IDs.
        /// </summary>
        public override int id
        {
            get
            {
                return m_nID;
            }
        }

        public override string shortName
        {
            get
            {
                return m_strShortName;
            }
        }

        public override string comment
        {
            get
            {
                return m_strComment;
            }
        }

        public override string defaultValue
        {
            get
            {
                return m_strDefaultValue;
            }
        }

        public override string unit
        {
            get
            {
                return m_strUnit;
            }
        }

        public override StringType stringType
        {
            get
            {
                return StringType.ASCII;
            }
        }

        public override int maxStringByteLength
        {
            get
            {
                return m_nMaxStringByteLength;
            }
        }

    }
}
