namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Special values which can be applied to a UDO core parameter.
    /// </summary>
    public enum EUdoSpecialParameterValues {
        /// <summary>
        /// OriginalValue refers to the value kept in IUdoParameter.originalValue.
        /// </summary>
        DefaultValue,
        MinValue,
        MaxValue,
        OriginalValue
    }
}
