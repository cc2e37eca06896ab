namespace IXRIRIO.Common.Attributes
{
    using System;


    /// <summary>
    /// Indicates that an element is optional.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class OptionalAttribute : System.Attribute
    {
        #region Construction

        /// <summary>
        /// Creates a new optional attribute.
        /// </summary>
        public OptionalAttribute()
        {
        }

        #endregion Construction
    }
}
