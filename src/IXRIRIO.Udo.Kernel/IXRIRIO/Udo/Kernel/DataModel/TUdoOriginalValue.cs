using System.Diagnostics;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    ///  Represents the original value of the UDO parameter.
    /// </summary>
    [DebuggerDisplay("Value={value}, Unit={unit}, DataSource={dataSource}")]
    public struct TUdoOriginalValue
    {
        // Properties

        /// <summary>
        ///  Gets or sets the data source.
        /// </summary>
        public TParameterDataSource dataSource { get; set; }

        /// <summary>
        ///  Gets or sets the unit.
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        ///  Gets or sets the value.
        /// </summary>
        public string value { get; set; }
    }
}
