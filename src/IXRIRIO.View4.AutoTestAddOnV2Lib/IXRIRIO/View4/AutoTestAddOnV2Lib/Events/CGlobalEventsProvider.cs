using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Events
{
    /// <summary>
    /// Process-wide events of the add-on between parts that don't know each other: a request to select a
    /// test for editing (sender: the CTestBase) and a change of the message-box answers of a writing
    /// parameter (sender: the CWritingParameter). The test creation view model listens to both.
    /// </summary>
    public class CGlobalEventsProvider
    {
        public static CGlobalEventsProvider Instance { get; } = new CGlobalEventsProvider();

        public event EventHandler SelectEditTest;
        public event EventHandler<CMessageBoxModelData> MessageBoxDataChanged;

        public void RaiseSelectEditTest(object a_test) => SelectEditTest?.Invoke(a_test, EventArgs.Empty);

        public void RaiseMessageBoxDataChanged(object a_parameter, CMessageBoxModelData a_data) => MessageBoxDataChanged?.Invoke(a_parameter, a_data);
    }
}
