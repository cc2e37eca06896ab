using System.Diagnostics;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    #region --------------------------------------------------- struct TUdoOriginalValue

    /// <summary>
    /// Summary for TUdoOriginalValue.
    /// </summary>
    [DebuggerDisplay("Value={value}, Unit={unit}, DataSource={dataSource}")]
    public struct TUdoOriginalValue
    {
        #region ------------------------------------------- properties

        /// <summary>
        /// Data source of a parameter.
        /// </summary>
        public TParameterDataSource dataSource { get; set; }

        /// <summary>
        /// Unit of a parameter.
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        /// Value of a parameter.
        /// </summary>
        public string value { get; set; }

        #endregion ------------------------------------------- properties
    }

    #endregion --------------------------------------------------- struct TUdoOriginalValue
}
