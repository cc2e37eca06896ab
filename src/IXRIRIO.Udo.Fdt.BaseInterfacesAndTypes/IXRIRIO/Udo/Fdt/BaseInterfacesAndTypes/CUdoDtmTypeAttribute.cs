using System;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Marks a class as udo dtm type and stores its dtm type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CUdoDtmTypeAttribute : Attribute
    {
        /// <summary>
        /// The dtm type.
        /// </summary>
        public EUdoDtmTypes dtmType
        {
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoDtmTypeAttribute"/> class.
        /// </summary>
        /// <param name="a_dtmType">The dtm type.</param>
        public CUdoDtmTypeAttribute( EUdoDtmTypes a_dtmType )
        {
            this.dtmType = a_dtmType;
        }
    }
}
