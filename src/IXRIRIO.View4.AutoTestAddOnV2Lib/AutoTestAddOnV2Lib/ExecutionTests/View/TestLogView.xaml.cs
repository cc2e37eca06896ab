/*
 * Code-behind for the test log view plus a template selector for its row menus. A dropdown toggle
 * button opens its context menu below itself when checked, and closing that menu unchecks the
 * toggle, so the two stay in step. The selector reads the view model stored in a tree row's Tag
 * and picks a test or a parameter menu template.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View
{
    /// <summary>
    /// Interaction logic for TestLogView.xaml
    /// </summary>
    public partial class TestLogView : UserControl
    {

        public TestLogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The menu was anchored to its toggle in DropdownButton_Checked, so PlacementTarget leads
        /// back to that button here.
        /// </summary>
        private void ContextMenu_Closed(object sender, RoutedEventArgs e)
        {
            ContextMenu contextMenu = sender as ContextMenu;
            ToggleButton toggleButton = contextMenu.PlacementTarget as ToggleButton;

            // Unchecking resets the toggle; left checked, the next click would not raise Checked
            // and the menu would not reopen.
            toggleButton.IsChecked = false;
        }

        private void DropdownButton_Checked(object sender, RoutedEventArgs e)
        {
            ToggleButton toggleButton = sender as ToggleButton;
            ContextMenu menu = toggleButton.ContextMenu;
            // Setting PlacementTarget both positions the menu and lets ContextMenu_Closed find
            // this toggle again.
            menu.PlacementTarget = toggleButton;
            menu.Placement = PlacementMode.Bottom;
            menu.IsOpen = true;
        }

        // To prevent the open of left click Context Menu when right clicking
        private void DropdownButton_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }
    }




    /// <summary>
    /// Class for chosing the TreeLog template
    /// </summary>
    public class ContextMenuTemplateSelector : DataTemplateSelector
    {
        private DataTemplate m_TestMenuTemplate;

        public DataTemplate TestMenuTemplate
        {
            get { return m_TestMenuTemplate; }
            set { m_TestMenuTemplate = value; }
        }

        private DataTemplate m_ParameterMenuTemplate;

        public DataTemplate ParameterMenuTemplate
        {
            get { return m_ParameterMenuTemplate; }
            set { m_ParameterMenuTemplate = value; }
        }

        // Decides which Template to chose
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Items must be TreeNode rows, and the Tag cast throws for any Tag that is not a log
            // view model.
            ITestLogTreeListViewModel viewModel = (ITestLogTreeListViewModel)((TreeNode)item).Tag;


            // Control, test and test step view models get the test menu; every other view model,
            // including a null Tag, falls through to the parameter menu.
            if (viewModel is CTestLogControlViewModel || viewModel is CTestLogTestViewModel ||
                viewModel is CTestLogTestStepBaseViewModel)
            {
                return TestMenuTemplate;
            }
            return ParameterMenuTemplate;

        }
    }


}
