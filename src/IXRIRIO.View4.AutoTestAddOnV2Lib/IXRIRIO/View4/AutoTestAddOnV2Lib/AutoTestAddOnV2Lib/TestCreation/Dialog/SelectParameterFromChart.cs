using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Dialog
{
    /// <summary>
    /// Opened when a chart report folder ($PST_REPORT, ...) is dropped on a parameter list: lists every
    /// parameter below the folder (each element of a dimensioned one) to tick; Result holds the ticked ones.
    /// </summary>
    public class SelectParameterFromChart : Window
    {
        private readonly ListBox m_list = new ListBox { Height = 360, MinWidth = 360 };

        public SelectParameterFromChart(CDragDropFolderManager.CModule a_module, int a_iRootId, IList<IBaseTreeNode> a_nodes, CWPFLanguageResourceManager a_rm)
        {
            Title = (a_module?.IsDirectory(a_iRootId) ?? "") + " " + (a_module?.Name ?? "");
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current?.MainWindow;

            foreach (var item in new ScanParameterFromNodes(a_nodes).Items)
            {
                m_list.Items.Add(new CheckBox { Content = item.Name + (item.Index > 0 ? " [" + item.Index + "]" : ""), Tag = item });
            }

            var ok = new Button { Content = "OK", IsDefault = true, MinWidth = 70, Margin = new Thickness(4) };
            ok.Click += (s, e) =>
            {
                Result = m_list.Items.OfType<CheckBox>().Where(c => c.IsChecked == true).Select(c => (ScanParameterFromNodes.ItemTestParameter)c.Tag).ToList();
                DialogResult = true;
            };
            var cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 70, Margin = new Thickness(4) };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new DockPanel { Margin = new Thickness(8) };
            DockPanel.SetDock(buttons, Dock.Bottom);
            panel.Children.Add(buttons);
            panel.Children.Add(m_list);
            Content = panel;
            a_rm?.translateControl(this);
        }

        public List<ScanParameterFromNodes.ItemTestParameter> Result { get; private set; } = new List<ScanParameterFromNodes.ItemTestParameter>();

        public static bool IsOneOfThis(string a_strValue, List<string> a_list) => a_strValue != null && a_list.Contains(a_strValue);

        /// <summary>Collects the parameters below tree nodes (recursively), one item per array element.</summary>
        public class ScanParameterFromNodes
        {
            public ScanParameterFromNodes(IList<IBaseTreeNode> a_nodes)
            {
                Scan(a_nodes);
            }

            public List<ItemTestParameter> Items { get; } = new List<ItemTestParameter>();

            private void Scan(IList<IBaseTreeNode> a_nodes)
            {
                if (a_nodes == null) return;
                foreach (IBaseTreeNode node in a_nodes)
                {
                    if (node.treeItemType == TTreeItemTypes.Parameter && node.treeItemParameter != null)
                    {
                        IBaseParameter para = node.treeItemParameter;
                        CBaseParameter basePara = para as CBaseParameter;
                        int dimension = Math.Max(1, basePara?.dimension ?? 1);
                        for (int index = 0; index < dimension; index++)
                        {
                            Items.Add(new ItemTestParameter { ID = para.id + index * (basePara?.dimensionIDInc ?? 0), TID = node.id, Name = para.name, Index = index });
                        }
                    }
                    Scan(node.childNodes);
                }
            }

            public class ItemTestParameter
            {
                public int ID { get; set; }
                public int TID { get; set; }
                public string Name { get; set; }
                public int Index { get; set; }
            }
        }
    }
}
