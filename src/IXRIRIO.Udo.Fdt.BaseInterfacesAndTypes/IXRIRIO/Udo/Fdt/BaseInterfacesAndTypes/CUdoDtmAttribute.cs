using System;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Marks an assembly as containing udo dtm types.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class CUdoDtmAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoDtmAttribute"/> class.
        /// </summary>
        public CUdoDtmAttribute()
        {
        }
    }
}
