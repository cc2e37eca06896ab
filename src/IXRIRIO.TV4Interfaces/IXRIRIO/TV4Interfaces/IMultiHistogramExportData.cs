/*
 * Exposes a list of single-histogram export records so several histograms can be exported
 * together.
 */
using System.Collections.Generic;
using IXRIRIO;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TurboDataSet;


namespace IXRIRIO.TV4Interfaces
{
    public interface IMultiHistogramExportData
    {
        IList<IExportSingleHistogramData> histograms{ get; }
    }
}
