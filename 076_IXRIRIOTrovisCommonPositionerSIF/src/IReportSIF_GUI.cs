/*
 * Contract for a report view: callers read its visibility and invoke object, and push language,
 * report overview, report view and diagram updates or a diagram reset to it.
 */
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    internal interface IReportSIF_GUI
    {
        bool isVisible { get; }
        IInvokeObject invokeObject { get; }
        void updateLanguage(string a_strLanguage);
        void updateOverview(System.Collections.ObjectModel.ObservableCollection<CReportData> a_reports);
        void updateReportView();
        void updateDiagramView(int[] a_tableOfCurrentReportIndex);
        void resetDiagramView();
    }
}
