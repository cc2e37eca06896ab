/*
 * Extends the histogram data core with selection of archives and archive sets, each offered as a
 * count, a name lookup by index and an index setter.
 */
using IXRIRIO.Chart;
using IXRIRIO.TrovisCommonSIF;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.TrovisResourceManager;
using System.Windows;

namespace IXRIRIO.TrovisCommonPositionerSIF.Histogram
{
    #region *** Interface ***

    public interface IHistogramArchivSIF_DataCore : IHistogramSIF_DataCore, IGUI_DataCoreBase
    {
        int archivCount { get; }
        string getArchivName(int a_nIndex);
        void setArchivIndex(int a_nIndex);

        int archivSetCount { get; }
        void setArchivSetIndex(int a_nIndex);
        string getArchivSetName(int a_nIndex);
    }

    #endregion

}
