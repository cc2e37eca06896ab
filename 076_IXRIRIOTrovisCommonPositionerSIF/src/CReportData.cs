/*
 * Extends the raw data record with three status flags (valid, write-protected and reference) and
 * adds an error text and an optional diagram. Each flag lives in a database parameter that the
 * owner attaches after construction. Flags read as true when their integer is non-zero and are
 * written as 1 or 0 together with a source. setFlag picks a flag by an index cast to
 * CValveIndex.ReportFlagIndex. getCurrentValueAsObject answers the flag names, and the
 * test-specific records override it for their value names.
 */
using System.ComponentModel;
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;
    using IXRIRIO.TV4Interfaces;

    public class CReportData : CRawData, INotifyPropertyChanged
    {

        /// <summary>Base adress for the parameters of the FRC Dynamic Test.</summary>
        private const int FRC_DYNAMIC_TEST_OFFSET = 2000;

        #region Member Variables
        /// <summary>
        /// Null until setValidParameter runs, and the valid-flag getter and setter dereference it,
        /// so attach it first; the next two fields follow the same rule with their own setters.
        /// </summary>
        private IBaseParameter _validParameter;
        private IBaseParameter _writeProtectedParameter;
        private IBaseParameter _referenceParameter;
        #endregion

        #region Properties
        /// <summary>
        /// Set to an empty string in the constructor.
        /// </summary>
        public String errorText
        {
            get;
            set;
        }

        /// <summary>
        /// Not assigned by this class; it stays null until the owner sets it.
        /// </summary>
        public CDiagramData diagram
        {
            get;
            set;
        }

        /// <summary>
        /// Number of flags for a report: Valid, Write_protected, Reference
        /// </summary>
        public const int NUMBER_OF_FLAGS = 3;
        #endregion

        #region Enum
        /// <summary>
        /// Indices of the report status flags.
        /// </summary>
        public enum ReportStatus
        {
            /// <summary>No function performed.</summary>
            RS_NO_FUNCTION_PERFORMED = 0,
            /// <summary>No Error occurred.</summary>
            RS_NO_ERROR = 1,
            /// <summary>Memory overflow.</summary>
            RS_OUT_OF_MEMORY = 2020,
            /// <summary>Unknown status.</summary>
            RS_UNKNOWN = 255
        }
        #endregion

        public void setValidParameter(IBaseParameter a_Parameter)
        {
            this._validParameter = a_Parameter;
        }

        public void setWriteProtectedParameter(IBaseParameter a_Parameter)
        {
            this._writeProtectedParameter = a_Parameter;
        }

        public void setReferenceParameter(IBaseParameter a_Parameter)
        {
            this._referenceParameter = a_Parameter;
        }

        /// <summary>
        /// Any non-zero stored value counts as true, e.g. 2 reads as valid.
        /// </summary>
        public bool getIsValid()
        {
            return this._validParameter.intValue != 0;
        }

        /// <summary>
        /// Stores 1 or 0; a default source also clears modifiedFlag, as in the other two flag
        /// setters.
        /// </summary>
        public void setIsValid(bool a_bIsValid, TParameterDataSource a_source)
        {
            this._validParameter.intValue = a_bIsValid ? 1 : 0;
            this._validParameter.parameterSource = a_source;
            if (a_source == TParameterDataSource.PDS__DEFAULT)
            {
                this._validParameter.modifiedFlag = false;
            }
        }

        public bool getIsWriteProtected()
        {
            return this._writeProtectedParameter.intValue != 0;
        }

        public void setIsWriteProtected(bool a_bIsWriteProtected, TParameterDataSource a_source)
        {
            this._writeProtectedParameter.intValue = a_bIsWriteProtected ? 1 : 0;
            this._writeProtectedParameter.parameterSource = a_source;
            if (a_source == TParameterDataSource.PDS__DEFAULT)
            {
                this._writeProtectedParameter.modifiedFlag = false;
            }
        }

        public bool getIsReference()
        {
            return this._referenceParameter.intValue != 0;
        }

        public void setIsReference(bool a_bIsReference, TParameterDataSource a_source)
        {
            this._referenceParameter.intValue = a_bIsReference ? 1 : 0;
            this._referenceParameter.parameterSource = a_source;
            if (a_source == TParameterDataSource.PDS__DEFAULT)
            {
                this._referenceParameter.modifiedFlag = false;
            }
        }

        /// <summary>
        /// A get-only auto property that is never assigned here, so the base returns 0; both
        /// test-specific records override it to return 1.
        /// </summary>
        public virtual int testStatusID { get; }

        public CReportData(CDataDescriptor[] a_descriptors, IApplicationInfo a_appInfo, int a_nRawDataIndex)
            : base(a_descriptors, a_appInfo, a_nRawDataIndex)
        {
            errorText = "";
        }

        /// <summary>
        /// The int is cast to CValveIndex.ReportFlagIndex; any value other than the three listed
        /// throws NotImplementedException.
        /// </summary>
        public void setFlag(int a_nFlagType, bool a_bValue, TParameterDataSource a_source)
        {
            switch ((CValveIndex.ReportFlagIndex)a_nFlagType)
            {
                case CValveIndex.ReportFlagIndex.FLAG_VALID_ID:
                    setIsValid(a_bValue, a_source);
                    break;
                case CValveIndex.ReportFlagIndex.FLAG_WRITE_PROTECTED_ID:
                    setIsWriteProtected(a_bValue, a_source);
                    break;
                case CValveIndex.ReportFlagIndex.FLAG_REFERENCE_ID:
                    setIsReference(a_bValue, a_source);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns a processed value by a given string
        /// param paramValidity
        /// param paramWriteProtection
        /// param paramReference
        /// else passed string a_strValue
        /// </summary>
        /// <param name="a_strVarName">Identifier for value to grab.</param>
        /// <returns>processed value from parameters as object</returns>
        public virtual object getCurrentValueAsObject(String a_strVarName)
        {
            // An unknown name comes back unchanged as a string, so a template shows the variable
            // name instead of failing.
            switch (a_strVarName)
            {
                case "paramValidity":
                    return this.getIsValid();
                case "paramWriteProtection":
                    return this.getIsWriteProtected();
                case "paramReference":
                    return this.getIsReference();
                default:
                    return a_strVarName;
            }
        }

        #region IPropertyChangedEvent
        /// <summary>
        /// Event raised when a property is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raise a <code>PropertyChanged</code> event.
        /// </summary>
        /// <param name="a_propertyName">The name of the property that was changed.</param>
        protected void OnPropertyChanged(string a_propertyName)
        {
            // Does nothing when no handler is attached; attached handlers run synchronously on the
            // calling thread.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(a_propertyName));
            }
        }
        #endregion
    }
}
