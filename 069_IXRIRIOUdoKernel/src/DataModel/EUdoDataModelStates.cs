using System;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// States of the UDO core data model.
    /// </summary>
    [Flags]
    public enum EUdoDataModelStates {
        /// <summary>
        /// Zero is the empty flag set, so a test with HasFlag(Unknown) is always true; compare with
        /// == instead.
        /// </summary>
        Unknown = 0x00,
        Initializing = 0x01,
        Initialized = 0x02,
        /// <summary>
        /// Synchronizing and GlobalValidate are separate bits, so they can be combined with
        /// Initialized.
        /// </summary>
        Synchronizing = 0x04,
        GlobalValidate = 0x08
    }
}
