/*
 * Declares two contracts for the dynamic test report: one for refreshing the report GUI, and one
 * that exposes the report list, the active and current indices and the busy flags, and accepts
 * requests to read a report or set its write protection.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport {
    using IXRIRIO.TrovisCommonSIF;
    using System.Collections.ObjectModel;

    interface IReportSIF_GUI {
        bool isVisible {get;}
        IXRIRIO.PureBaseTools.IInvokeObject invokeObject {get;}
        void updateLanguage(string a_strLanguage);
        void updateOverview(ObservableCollection<CReportData> a_reports);
        void updateReportView();
        void updateDiagramView(int[] a_tableOfCurrentReportIndex);
        void resetDiagramView();
    }

    interface IReportOverview {
        ObservableCollection<CReportData> Reports { get; }
        int[] ActiveReports { get; }
        int CurrentReportIndex { get; }
        bool WritingWriteProtection { get; }
        bool ReadingReportData { get; }
        void setLastActiveReport(int a_nReportIndex);
        void requestReadReport(int a_nIndex);
        void requestWriteProtection(int a_nIndex);
    }
}
