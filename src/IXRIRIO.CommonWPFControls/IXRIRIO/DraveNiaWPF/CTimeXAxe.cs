/*
 * Builds an X axis whose core wraps a CPureTimeAxeCore through CAxeCore.createFromIAxeCore.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
    public class CTimeXAxe : CXAxe
    {
        public CTimeXAxe()
        {
            axeCore = CAxeCore.createFromIAxeCore(new CPureTimeAxeCore());
        }
    }
}
