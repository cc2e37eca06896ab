using System;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>	A string parameter. </summary>
    public abstract class CStringParameter : CBaseParameter, IBaseStringParameter
    {
        #region types

        /// <summary>	Type of the string. </summary>
        /// <value>	the type of the string. </value>
        public abstract StringType stringType { get; }

        /// <summary>Maximum length of the string (as byte array).</summary>
        /// <value>Maximum length of the string (as byte array).</value>
        #if SWIG
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		#endif
        public abstract int maxStringByteLength { get; }

        #endregion
        
        #region implementation
        #region constructor

        /// <summary>	Constructor. </summary>
        /// <param name="a_parameterTable"> The parameter table. </param>
        public CStringParameter(CBaseParameterTable a_parameterTable) : base(a_parameterTable) { }

        #endregion

        #region methodes

        /// <summary>	Query if 'a_Char' is inside range. </summary>
        /// <param name="a_Char">	The character. </param>
        /// <returns>	true if char in range, false if not. </returns>
        public bool isCharInRange(char a_Char)
        {
            // we don't allow the zero byte
            if (a_Char == '\0') return false;

            String rangeStr = rangeString;
            if (rangeStr == "") return true;
            
            for (int i = 0; i < rangeStr.Length; ++i)
            {
                char c = rangeStr[i];
                if (c == '.' && i < rangeStr.Length - 2 &&
                    rangeStr[i + 1] == '.')
                {
                    char startChar = rangeStr[i - 1];
                    char endChar = rangeStr[i + 2];
                    if (a_Char >= startChar && a_Char <= endChar)
                        return true;
                    i += 2;
                }
                else if (c == a_Char)
                    return true;
            }
            return false;
        }

        /// <summary>	Check if the parameter is valid and update the invalid flag accordingly.  </summary>
        public override void checkValid()
        {
            bool bIsValid = true;
            if (m_strValue != null)
            {
                // check if the string is too long
                if (m_strValue.Length > maxStringByteLength) // we have a ASCII and a UNICODE MBS, hence we can just check the length
                    bIsValid = false;
                else // check if any character is not allowed
                { 
                    String str = m_strValue;
                    for (int i = 0; i < str.Length; ++i)
                    {
                        char c = str[i];
                        if (isCharInRange(c) == false)
                        {
                            bIsValid = false;
                            break;
                        }
                    }
                }
            }

            if (bIsValid)
            {
                if (invalidFlag) invalidFlag = false;
            }
            else
            {
                if (!invalidFlag) invalidFlag = true;
            }
        }

        #endregion
        #endregion

        #region fields

        /// <summary>	The parameter value. </summary>
        protected String m_strValue = null;

        #endregion

        #region parameter overrides
        
        /// <summary>	Gets or sets the parameter value. </summary>
        /// <value>	The parameter value. </value>
        public override String Value
        {
            get
            {
                return m_strValue;
            }
            set
            {
                if (value != m_strValue)
                {
                    if (!onBeforeParameterValueChanged()) return;
                    m_strValue = value;
                    if (!modifiedFlag) modifiedFlag = true;
                    checkValid();
                    onParameterValueChanged();
                }
                else
                {
                    checkValid();
                    onParameterValueNotChanged();
                }
            }
        }

        /// <summary>	Loads the default string value. </summary>
        /// <param name="a_bForceDefault">	Force default loading ignoring invalidated flag. </param>
        /// <param name="a_bCheckValid">	Run <see cref="checkValid"/>. </param>
        /// <returns>	True if the the Parameter was updated. </returns>
        public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid)
        {
            if (!a_bForceDefault && keepUnchangedByLoadingDefaultFlag) return false;
            iconIndex = -1;
            if (Value == defaultValue) return false;
            if (a_bCheckValid)
            {
                Value = defaultValue;
            }
            else
            {
                m_strValue = defaultValue;
                if (!modifiedFlag) modifiedFlag = true;
                onParameterValueChanged();
            }
            return true;
        }
        #endregion
    }
}
