using System;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Online states of a UDO core parameter.
    /// </summary>
    [Flags]
    public enum EUdoParameterOnlineStates {
        /// <summary>
        /// ModifiedByUser (0x03) and ModifiedByDataModelAction (0x05) both include the Modified bit
        /// 0x01. Testing for Modified therefore matches either one, and removing Modified clears
        /// that bit from both.
        /// </summary>
        None = 0x00,
        Modified = 0x01,
        ModifiedByUser = 0x03,
        ModifiedByDataModelAction = 0x05,
        /// <summary>
        /// All (0x0F) covers every bit, including bits 0x02 and 0x04, which have no name of their
        /// own.
        /// </summary>
        SpecialValueSet = 0x08,
        All = 0x0F
    }
}
