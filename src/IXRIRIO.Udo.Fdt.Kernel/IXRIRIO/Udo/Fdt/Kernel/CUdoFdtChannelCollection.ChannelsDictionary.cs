using System.Collections.Generic;
using Jigfdt.Fdt100;

namespace IXRIRIO.Udo.Fdt.Kernel
{
    /// <summary>
    /// The channel dictionary of CUdoFdtChannelCollection: 066's partial class uses it, only 025's older copy declares it.
    /// </summary>
    public partial class CUdoFdtChannelCollection
    {
        Dictionary<string, IFdtChannel> m_channelsDic;
    }
}
