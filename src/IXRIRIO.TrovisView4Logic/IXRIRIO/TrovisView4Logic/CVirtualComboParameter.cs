/*
 * Describes a combo-type parameter entirely from constructor arguments. The name, short name,
 * comment, unit, range, default value and communication item are stored in fields and returned by
 * the overrides. The combo entries are wrapped in a CVirtualComboOptions built on the table's
 * database, and that object serves both as comboOptions and as the linked table. After the fields
 * are set, the constructor loads the default value and the default flags.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System.Collections.Generic;
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreObjects;
    using IXRIRIO.IndicodeOptionsLogic;
    using IXRIRIO.TrovisView4Logic.VirtualDatabase;

    public class CVirtualComboParameter : CTV4ComboParameter
    {
        private int m_nID;
        private string m_strName;
        private string m_strUnit;
        private string m_strShortName;
        private string m_strComment;
        private double m_fMinValue;
        private double m_fMaxValue;
        private double m_fDefaultValue;
        private string m_strCommunicationID;
        private CVirtualComboOptions m_ComboOptions;

        public CVirtualComboParameter(int a_nID, CBaseParameterTable a_parameterTable, string a_strName, string a_strShortName, string a_strComment, string a_strUnit, double a_fMinValue, double a_fMaxValue, double a_fDefaultValue, string a_strCommunicationID, IList<CVirtualComboEntry> a_ComboOptions) : base(a_parameterTable)
        {
            this.m_strName = a_strName;
            this.m_nID = a_nID;
            this.m_strUnit = a_strUnit;
            this.m_strShortName = a_strShortName;
            this.m_strComment = a_strComment;
            this.m_fMinValue = a_fMinValue;
            this.m_fMaxValue = a_fMaxValue;
            this.m_fDefaultValue = a_fDefaultValue;
            this.m_strCommunicationID = a_strCommunicationID;
            // The options object is built once here and shared by comboOptions and getLinkedTable.
            this.m_ComboOptions = new CVirtualComboOptions(a_parameterTable.database, a_ComboOptions);
            // Every virtual combo parameter gets the same four default flags, set before
            // loadDefault and loadDefaultFlags run.
            this.m_defaultFlags = TParameterFlags.Read | TParameterFlags.Communication | TParameterFlags.Write | TParameterFlags.Visible;
            this.loadDefault(true, true);
            this.loadDefaultFlags();
        }

        internal CVirtualComboOptions comboOptions
        {
            get
            {
                return this.m_ComboOptions;
            }
        }

        public override string communicationItem
        {
            get
            {
                return this.m_strCommunicationID;
            }
        }

        public override double minValue
        {
            get
            {
                return this.m_fMinValue;
            }
        }

        public override double maxValue
        {
            get
            {
                return this.m_fMaxValue;
            }
        }

        public override string rangeString
        {
            get
            {
                // Formatted with the current culture: min 0 and max 100 give "0..100", and
                // fractional bounds use that culture's decimal separator.
                return string.Format("{0}..{1}", this.minValue, this.maxValue);
            }
        }

        public override string name
        {
            get
            {
                return this.m_strName;
            }
        }

        public override int id
        {
            get
            {
                return this.m_nID;
            }
        }

        public override string shortName
        {
            get
            {
                return this.m_strShortName;
            }
        }

        public override string comment
        {
            get
            {
                return this.m_strComment;
            }
        }

        public override string defaultValue
        {
            get
            {
                // Round-trip format with the invariant culture, so 1.5 gives "1.5" in any culture
                // and the text parses back to the same double.
                return this.m_fDefaultValue.ToString("r", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public override string unit
        {
            get
            {
                return this.m_strUnit;
            }
        }

        public override IBaseUserTable getLinkedTable()
        {
            // The linked table is the same options object that comboOptions returns.
            return this.m_ComboOptions;
        }
    }
}
