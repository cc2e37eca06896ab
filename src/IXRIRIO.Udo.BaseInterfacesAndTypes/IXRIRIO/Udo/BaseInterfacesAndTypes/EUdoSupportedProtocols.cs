using System;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    [Flags]
    public enum EUdoSupportedProtocols
    {
        SdcSSP5GUI = 32,
        /// <summary>
        /// Values from 4 upward are single bits that can be combined.
        /// </summary>
        Hart = 1,
        TV4Hart = 2,
        SdcHARTGUI = 3,
        ProfibusDpv0 = 4,
        ProfibusDpv1 = 8,
        FoundationFieldbusH1 = 16,
        /// <summary>
        /// The SCM2 libraries a device database's protocol table names; each holds the bit of its bus.
        /// </summary>
        fdtHartScm2A = 0x100 | Hart,
        fdtHartScm2Serial = 0x200 | Hart,
        fdtProfibusPaScm2 = 0x400 | ProfibusDpv0 | ProfibusDpv1,
        fdtFoundationFieldBusScm2 = 0x800 | FoundationFieldbusH1,
        sspSerialScm2 = 0x1000 | SdcSSP5GUI,
    }
}
