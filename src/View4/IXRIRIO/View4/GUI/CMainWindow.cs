using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Microsoft.Win32;

using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.View4.GUI
{
    /// <summary>
    /// The main window: menu (file open / save as / export, the device's communication commands, and the add-ons' menu
    /// items), tool bar with the add-ons' items, the directory tree on the left, the parameter list of the current
    /// directory (CTrovisViewListView) and the add-ons' windows as tabs below it. It also answers the application control manager's GUI callbacks.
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
        /// <summary>The connection that the Device menu's Connect opens and its Disconnect closes.</summary>
        private readonly Guid m_deviceConnection = Guid.NewGuid();
        private string m_strCommunicationError;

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

            // the logic's communication commands; the plug-in's dialogs are reached only through them
            MenuItem deviceMenu = new MenuItem { Header = "_Device", Name = "deviceMenuItem" };
            MenuItem serverItem = menuItem("_Server...", () => m_acm.beginShowServerDialog(null, null));
            MenuItem connectionItem = menuItem("C_onnection...", () => m_acm.beginShowConnectionDialog(null, null));
            MenuItem addressingItem = menuItem("_Addressing...", () => m_acm.beginShowAddressingDialog(null, null));
            MenuItem connectItem = menuItem("_Connect", () => m_acm.beginConnectToDevice(m_deviceConnection, null, true, true, null));
            MenuItem disconnectItem = menuItem("_Disconnect", () => m_acm.beginDisconnectFromDevice(m_deviceConnection, null, true, null));
            MenuItem goOnlineItem = menuItem("Go o_nline", m_acm.goOnline);
            MenuItem goOfflineItem = menuItem("Go o_ffline", m_acm.goOffline);
            MenuItem readItem = menuItem("_Read device", () => m_acm.beginReadCompleteDevice(null, null));
            MenuItem writeItem = menuItem("_Write device", () => m_acm.beginWriteCompleteDevice(null, null, false));
            foreach (MenuItem item in new[] { serverItem, connectionItem, addressingItem, connectItem, disconnectItem, goOnlineItem, goOfflineItem, readItem, writeItem })
            {
                deviceMenu.Items.Add(item);
            }
            deviceMenu.SubmenuOpened += (sender, args) =>
            {
                bool bOffline = !m_acm.isOnlineMode;
                serverItem.IsEnabled = bOffline;
                connectionItem.IsEnabled = bOffline && m_acm.communicationManager.hasConnectionDialog;
                addressingItem.IsEnabled = bOffline && m_acm.communicationManager.hasAddressingDialog;
                connectItem.IsEnabled = bOffline && !m_acm.isDeviceConnectionOpen;
                disconnectItem.IsEnabled = bOffline && m_acm.isDeviceConnectionOpen;
                goOnlineItem.IsEnabled = bOffline;
                goOfflineItem.IsEnabled = !bOffline;
                readItem.IsEnabled = bOffline;
                writeItem.IsEnabled = bOffline;
            };
            m_ctrlMenu.Items.Add(deviceMenu);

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
            m_acm.printDirectoryCallback = printDirectory;
            CTV4ValueParameter.editDelegate = (parameter, node, delayedOperations) => CEditParameterDialog.editText(parameter);
            CTV4StringParameter.editDelegate = (parameter, node, delayedOperations) => CEditParameterDialog.editText(parameter);
            CTV4ComboParameter.editDelegate = (parameter, node, delayedOperations) => CEditParameterDialog.editChoice(parameter);
            // A command that ends in an error brings its text; the logic raises fatalCommunicationErrorEvent for it from
            // its own handler of the same event (before this one), so the message is shown once that event is through.
            m_acm.communicationManager.communicationCommandDoneEvent += (sender, args) =>
            {
                if (args.resultType == CommunicationResultType.ERROR)
                {
                    m_strCommunicationError = args.errorText;
                }
            };
            // Write device with invalid values: the user decides whether to write anyway (the logic's default is not to).
            m_acm.communicationManager.invalidWriteParametersEvent += (sender, args) => args.Cancel =
                CProgramm.messageBoxProvider.Show("Some values are invalid. Write to the device anyway?", Title, ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Warning) != ProviderMessageBoxResultEx.Yes;
            m_acm.fatalCommunicationErrorEvent += (sender, args) => Dispatcher.BeginInvoke(new Action(() =>
                CProgramm.messageBoxProvider.Show(m_strCommunicationError ?? "Communication error", Title, ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error)));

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
            get { return CProgramm.database.currentTreeTable.rootNode; }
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

        /// <summary>The list view's Print: the directory's rows (name, value, unit) on the printer chosen in the print dialog.</summary>
        private void printDirectory(IBaseDirectoryTreeNode a_directoryTreeNode, CTroProjectData a_projectData)
        {
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            string strTitle = ((ITreeItem)a_directoryTreeNode.treeItemDirectory).name;
            FlowDocument document = new FlowDocument { PagePadding = new Thickness(48), ColumnWidth = dialog.PrintableAreaWidth, FontFamily = FontFamily, FontSize = 12 };
            document.Blocks.Add(new Paragraph(new Run(Title + " - " + strTitle)) { FontWeight = FontWeights.Bold });
            foreach (IBaseTreeNode node in a_directoryTreeNode.childNodes.Where(n => n.isItemVisible))
            {
                CListViewEntry entry = new CListViewEntry(m_acm) { treeNode = node };
                document.Blocks.Add(new Paragraph(new Run(entry.name + "\t" + entry.value + " " + entry.unit)) { Margin = new Thickness(0) });
            }
            dialog.PrintDocument(((IDocumentPaginatorSource)document).DocumentPaginator, strTitle);
        }

        private string askExportFile()
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "XML files (*.xml)|*.xml", DefaultExt = ".xml" };
            return dialog.ShowDialog(this) == true ? dialog.FileName : null;
        }
    }
}
