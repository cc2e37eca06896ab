/*
 * Code-behind for the test execution view that opens a settings button's context menu below the
 * clicked image when it is pressed with the left mouse button.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Controls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View
{
    /// <summary>
    /// Interaction logic for TestExecutionView.xaml
    /// </summary>
    public partial class TestExecutionView : UserControl
    {

        public TestExecutionView()
        {
            InitializeComponent();
        }

        private void SettingsButton_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Shows the Dropdown when clicking on the Button 
            if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
            {
                Image image = sender as Image;

                // Only an image sitting directly inside a Button has a menu to open; for any other
                // parent the event is left unhandled.
                if (image.Parent is not Button button)
                {
                    return;
                }
                else
                {
                    ContextMenu menu = button.ContextMenu;
                    // Anchoring the menu to the image rather than the button places it relative to
                    // the clicked icon.
                    menu.PlacementTarget = image;
                    menu.IsOpen = true;
                    menu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
                    // Marking the event handled stops later routed handlers from also reacting to
                    // this press.
                    e.Handled = true;
                }
            }
        }
    }
}
