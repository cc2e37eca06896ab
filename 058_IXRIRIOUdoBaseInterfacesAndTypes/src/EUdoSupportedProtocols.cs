using System;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    [Flags]
    public enum EUdoSupportedProtocols
    {
        SdcSSP5GUI = 0,
        /// <summary>
        /// Values from 4 upward are single bits that can be combined.
        /// </summary>
        Hart = 1,
        TV4Hart = 2,
        SdcHARTGUI = 3,
        ProfibusDpv0 = 4,
        ProfibusDpv1 = 8,
        FoundationFieldbusH1 = 16,
    }
}
