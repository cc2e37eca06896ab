using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.View4.GUI
{
    /// <summary>
    /// The main window: menu (file open / save as / export, and the add-ons' menu items), tool bar with the add-ons'
    /// items, the directory tree on the left, the parameter list of the current directory (CTrovisViewListView) and
    /// the add-ons' windows as tabs below it. It also answers the application control manager's GUI callbacks.
    /// </summary>
    internal class CMainWindow : Window
    {
        private readonly CTV4ApplicationControlManager m_acm = CProgramm.applicationControlManager;
        private readonly TreeView m_ctrlTree = new TreeView();
        private readonly CTrovisViewListView m_ctrlListView = new CTrovisViewListView();
        private readonly Menu m_ctrlMenu = new Menu();
        private readonly ToolBar m_ctrlToolBar = new ToolBar();
        private readonly TabControl m_ctrlAddOnTabs = new TabControl();
        private const string FILE_FILTER = "TRO files (*.tro)|*.tro|All files (*.*)|*.*";

        public CMainWindow()
        {
            Title = CProgramm.database.applicationTitle + " - " + CProgramm.database.moduleKey;
            Width = 1000;
            Height = 700;

            MenuItem fileMenu = new MenuItem { Header = "_File", Name = "fileMenuItem" };
            fileMenu.Items.Add(menuItem("_Open...", () => m_acm.loadFile()));
            fileMenu.Items.Add(menuItem("Save _as...", () => m_acm.saveFileAs(rootNode)));
            fileMenu.Items.Add(menuItem("_Export...", () => m_acm.exportFileDialog(rootNode)));
            fileMenu.Items.Add(new Separator());
            fileMenu.Items.Add(menuItem("E_xit", Close));
            m_ctrlMenu.Items.Add(fileMenu);

            DockPanel dock = new DockPanel();
            DockPanel.SetDock(m_ctrlMenu, Dock.Top);
            dock.Children.Add(m_ctrlMenu);
            DockPanel.SetDock(m_ctrlToolBar, Dock.Top);
            dock.Children.Add(m_ctrlToolBar);

            Grid grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(250) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Grid.SetColumn(m_ctrlTree, 0);
            Grid.SetRowSpan(m_ctrlTree, 2);
            grid.Children.Add(m_ctrlTree);
            GridSplitter splitter = new GridSplitter { Width = 4, HorizontalAlignment = HorizontalAlignment.Stretch };
            Grid.SetColumn(splitter, 1);
            Grid.SetRowSpan(splitter, 2);
            grid.Children.Add(splitter);
            Grid.SetColumn(m_ctrlListView, 2);
            grid.Children.Add(m_ctrlListView);
            Grid.SetColumn(m_ctrlAddOnTabs, 2);
            Grid.SetRow(m_ctrlAddOnTabs, 1);
            grid.Children.Add(m_ctrlAddOnTabs);
            dock.Children.Add(grid);
            Content = dock;

            m_acm.loadFileAskUserCallback = askLoadFile;
            m_acm.saveFileAsAskUserCallback = askSaveFileAs;
            m_acm.saveFileAskUserCallback = node => m_acm.fileName == null ? askSaveFileAs(node) : saveTo(m_acm.fileName, node);
            m_acm.showExportCallback = askExportFile;
            m_acm.checkSaveRequiredCallback = () => MessageBox.Show(this, "Discard the changes?", Title, MessageBoxButton.YesNo) == MessageBoxResult.Yes;
            m_acm.checkReloadCallback = () => MessageBox.Show(this, "Load the file again? All changes are lost.", Title, MessageBoxButton.YesNo) == MessageBoxResult.Yes;
            m_acm.inconsistentSaveDatasetCallback = () => MessageBox.Show(this, "The device data set is inconsistent. Save anyway?", Title, MessageBoxButton.YesNo) == MessageBoxResult.Yes;
            m_acm.allChangedEvent += (sender, args) => buildTree();

            buildTree();
            m_ctrlTree.SelectedItemChanged += (sender, args) =>
            {
                if (args.NewValue is TreeViewItem item && item.Tag is IBaseDirectoryTreeNode dir && dir != m_acm.currentDirectory)
                {
                    m_acm.openDirectory(dir);
                }
            };
            m_acm.openDirectory(rootNode);

            insertAddOnParts();
            Closing += (sender, args) => args.Cancel = !m_acm.appClosing();
        }

        private IBaseDirectoryTreeNode rootNode
        {
            get { return (IBaseDirectoryTreeNode)CProgramm.database.currentTreeTable.rootNode; }
        }

        private static MenuItem menuItem(string a_strHeader, Action a_action)
        {
            MenuItem item = new MenuItem { Header = a_strHeader };
            item.Click += (sender, args) => a_action();
            return item;
        }

        private void buildTree()
        {
            m_ctrlTree.Items.Clear();
            m_ctrlTree.Items.Add(treeItem(rootNode));
        }

        private TreeViewItem treeItem(IBaseTreeNode a_node)
        {
            TreeViewItem item = new TreeViewItem { Header = ((ITreeItem)a_node.treeItemDirectory).name, Tag = a_node, IsExpanded = true };
            foreach (IBaseTreeNode child in a_node.childNodes.Where(n => n.treeItemType == TTreeItemTypes.Directory && (n.isItemVisible || CApplicationConfig.debug)))
            {
                item.Items.Add(treeItem(child));
            }
            return item;
        }

        private void insertAddOnParts()
        {
            foreach (ITV4AddOn addOn in m_acm.addOns)
            {
                foreach (IAddOnMenuItem menu in addOn.addOnMenuItems ?? new IAddOnMenuItem[0])
                {
                    m_ctrlMenu.Items.Add(menu.menuItem);
                }
                foreach (IAddOnToolBarItem toolBarItem in addOn.addOnToolBarItems ?? new IAddOnToolBarItem[0])
                {
                    m_ctrlToolBar.Items.Add(toolBarItem.toolBarItem);
                }
                foreach (IAddOnWindow window in addOn.addOnWindows ?? new IAddOnWindow[0])
                {
                    m_ctrlAddOnTabs.Items.Add(new TabItem { Header = window.windowTitle, Content = window.frameworkElement });
                }
                foreach (IAddOnListViewColumn column in addOn.addOnListViewColumns ?? new IAddOnListViewColumn[0])
                {
                    m_ctrlListView.insertListViewColumn(column);
                }
            }
            m_ctrlAddOnTabs.Visibility = m_ctrlAddOnTabs.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        private bool askLoadFile()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = FILE_FILTER };
            return dialog.ShowDialog(this) == true && m_acm.loadFile(dialog.FileName);
        }

        private bool askSaveFileAs(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = FILE_FILTER, DefaultExt = ".tro" };
            return dialog.ShowDialog(this) == true && saveTo(dialog.FileName, a_directoryTreeNode);
        }

        private bool saveTo(string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            m_acm.saveFileAs(a_strPath, a_directoryTreeNode);
            return true;
        }

        private string askExportFile()
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "XML files (*.xml)|*.xml", DefaultExt = ".xml" };
            return dialog.ShowDialog(this) == true ? dialog.FileName : null;
        }
    }
}
