namespace IXRIRIO.Common.Attributes
{
    using System;

    
    /// <summary>
    /// Class for storing and retrieving a code name for certain elements.
    /// </summary>
    public class CodeNameAttribute : Attribute
    {
        #region Public Properties

        /// <summary>
        /// Gets the stored code name.
        /// </summary>
        public string codeName { get; private set; }

        #endregion Public Properties

        
        #region Construction

        /// <summary>
        /// Creates a new CodeName object.
        /// </summary>
        /// <param name="a_strCodeName">The code name.</param>
        public CodeNameAttribute(string a_strCodeName)
        {
            // The value is stored as given. A null or empty code name is not rejected.
            this.codeName = a_strCodeName;
        }
        
        #endregion Construction
    }
}
