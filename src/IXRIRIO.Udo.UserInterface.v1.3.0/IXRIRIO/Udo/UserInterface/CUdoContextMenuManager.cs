#region Using directives

using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.Udo.UserInterface.Controls;
using IXRIRIO.Udo.UserInterface.ViewModels;
using ShaderEffectLibrary;

#endregion

namespace IXRIRIO.Udo.UserInterface
{
    /// <summary>
    /// The context menu manager should handle all context menu functionalities in the device explorer.
    /// </summary>
    internal static class CUdoContextMenuManager
    {
        #region Interface CUdoContextMenuManager Events

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void maximizeAreaMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            // Every handler recovers its context from Tag, which createMenuItemEntry always fills
            // with a TMenuItemAdditionalData. Attaching one of these handlers to an item built any
            // other way makes this cast throw outside the try block.
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                // Reading IsChecked here gives the state after the click, because WPF toggles a
                // checkable item before it raises Click.
                additionalData.deviceExplorerViewModel.isInteractiveGraphicMaximized = sender.IsChecked;
                // When the check is removed, the presenter falls back to the expansion it had
                // before maximizing instead of always collapsing. When the check is set, it is
                // always expanded.
                additionalData.graphicPresenter.isExpanded = sender.IsChecked || additionalData.graphicPresenter.wasPreviousExpanded;
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.maximizeAreaMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void printDataMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                // Printing happens only for exactly one selected directory. Any other selection is
                // silently ignored.
                if (CCollection.isNullOrEmpty(additionalData.treeNodes) == false &&
                    additionalData.treeNodes.Length == 1 &&
                    additionalData.treeNodes[0] is IUdoDirectoryTreeNode)
                {
                    additionalData.deviceExplorerViewModel.applicationControlManager
                                  .printDirectory(additionalData.treeNodes[0] as IUdoDirectoryTreeNode);
                }
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.printDataMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void readDataFromDeviceMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .beginReadTreeNodes(additionalData.treeNodes,
                                                  additionalData.areSubDirectoriesIncluded);
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.readDataFromDeviceMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void readInteractiveGraphicMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                IUdoApplicationControlManager applicationControlManager = additionalData.deviceExplorerViewModel.applicationControlManager;
                // The read always targets the application's current directory, not the node set in
                // Tag, which is null for graphic menus. A current directory that is not a
                // CUdoDirectoryTreeNode makes the cast fail, and the error ends up in the message
                // handler.
                applicationControlManager.beginReadInteractiveGraphicOfDirectory((CUdoDirectoryTreeNode)applicationControlManager.currentDirectory);
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.readInteractiveGraphicMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void setDataToDefaultMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .setTreeNodesToDefault(additionalData.treeNodes);
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.setDataToDefaultMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void setDataToMaxMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .setTreeNodesToMax(additionalData.treeNodes);
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.setDataToMaxMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void setDataToMinMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .setTreeNodesToMin(additionalData.treeNodes);
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.setDataToMinMenuItem_Click",
                                                 ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void setDataToOriginalValueMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .setTreeNodesToOriginal(additionalData.treeNodes);
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.setDataToOriginalValueMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void writeDataToDeviceMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                // In online mode, writing is sent through the online write path. Both full writes
                // and modified-only writes then go through the same call.
                if (additionalData.deviceExplorerViewModel.isOnlineModeActive == false)
                {
                    additionalData.deviceExplorerViewModel.applicationControlManager
                                  .beginWriteTreeNodes(additionalData.treeNodes,
                                                       additionalData.areSubDirectoriesIncluded);
                }
                else
                {
                    additionalData.deviceExplorerViewModel.applicationControlManager
                                  .beginWriteParameterTreeNodesWhileBeingOnline(additionalData.treeNodes,
                                                                                additionalData.areSubDirectoriesIncluded);
                }
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.writeDataToDeviceMenuItem_Click",
                                                ex.Message);
            }
        }

        /// <summary>
        /// This method execute an action for a special menu item triggered click event
        /// </summary>
        /// <param name="a_sender">The menu item as sender</param>
        /// <param name="a_routedEventArgs">Routed event arguments are not used.</param>
        private static void writeModifiedDataToDeviceMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            MenuItem sender = (MenuItem)a_sender;
            TMenuItemAdditionalData additionalData = (TMenuItemAdditionalData)sender.Tag;

            try
            {
                // Outside online mode, only modified parameters are written. In online mode this
                // shares the online write path with the full write.
                if (additionalData.deviceExplorerViewModel.isOnlineModeActive == false)
                {
                    additionalData.deviceExplorerViewModel.applicationControlManager
                                  .beginWriteModifiedParameterTreeNodes(additionalData.treeNodes,
                                                                        additionalData.areSubDirectoriesIncluded);
                }
                else
                {
                    additionalData.deviceExplorerViewModel.applicationControlManager
                                  .beginWriteParameterTreeNodesWhileBeingOnline(additionalData.treeNodes,
                                                                                additionalData.areSubDirectoriesIncluded);
                }
            }
            catch (Exception ex)
            {
                additionalData.deviceExplorerViewModel.applicationControlManager
                              .showErrorMessage("CUdoContextMenuManager.writeModifiedDataToDeviceMenuItem_Click",
                                                ex.Message);
            }
        }

        #endregion //Interface CUdoContextMenuManager Events

        #region Methods

        /// <summary>
        /// This method creates the needed menu item entry.
        /// </summary>
        /// <param name="a_strHeaderText">The text of the header</param>
        /// <param name="a_strIconResourceKey">The key for the icon resource</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        /// <param name="a_routedEventHandler">The routed event handler of the menu item</param>
        /// <returns></returns>
        private static MenuItem createMenuItemEntry(string a_strHeaderText,
                                                    string a_strIconResourceKey,
                                                    CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                                    IBaseTreeNode[] a_treeNodes,
                                                    RoutedEventHandler a_routedEventHandler)
        {
            // The shortest overload creates an enabled item that includes subdirectories.
            return createMenuItemEntry(a_strHeaderText,
                                       a_strIconResourceKey,
                                       a_deviceExplorerViewModel,
                                       a_treeNodes,
                                       a_routedEventHandler,
                                       true,
                                       true);
        }

        /// <summary>
        /// This method creates the needed menu item entry.
        /// </summary>
        /// <param name="a_strHeaderText">The text of the header</param>
        /// <param name="a_strIconResourceKey">The key for the icon resource</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        /// <param name="a_routedEventHandler">The routed event handler of the menu item</param>
        /// <param name="a_bIsEnabled"><b>True</b> if menu item should be enabeld, <b>false</b> if not.</param>
        /// <returns></returns>
        private static MenuItem createMenuItemEntry(string a_strHeaderText,
                                                    string a_strIconResourceKey,
                                                    CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                                    IBaseTreeNode[] a_treeNodes,
                                                    RoutedEventHandler a_routedEventHandler,
                                                    Boolean a_bIsEnabled)

        {
            return createMenuItemEntry(a_strHeaderText,
                                       a_strIconResourceKey,
                                       a_deviceExplorerViewModel,
                                       a_treeNodes,
                                       a_routedEventHandler,
                                       a_bIsEnabled,
                                       true);
        }

        /// <summary>
        /// This method creates the needed menu item entry.
        /// </summary>
        /// <param name="a_strHeaderText">The text of the header</param>
        /// <param name="a_strIconResourceKey">The key for the icon resource</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        /// <param name="a_routedEventHandler">The routed event handler of the menu item</param>
        /// <param name="a_bIsEnabled"><b>True</b> if menu item should be enabeld, <b>false</b> if not.</param>
        /// <param name="a_bAreSubDirectoriesIncluded"><b>True</b> if subdirectories should be included, <b>false</b> if not.</param>
        /// <returns></returns>
        private static MenuItem createMenuItemEntry(string a_strHeaderText,
                                                    string a_strIconResourceKey,
                                                    CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                                    IBaseTreeNode[] a_treeNodes,
                                                    RoutedEventHandler a_routedEventHandler,
                                                    Boolean a_bIsEnabled,
                                                    Boolean a_bAreSubDirectoriesIncluded)
        {
            return createMenuItemEntry(a_strHeaderText,
                                       a_strIconResourceKey,
                                       a_deviceExplorerViewModel,
                                       a_treeNodes,
                                       a_routedEventHandler,
                                       a_bIsEnabled,
                                       a_bAreSubDirectoriesIncluded,
                                       null);
        }

        /// <summary>
        /// This method creates the needed menu item entry.
        /// </summary>
        /// <param name="a_strHeaderText">The text of the header</param>
        /// <param name="a_strIconResourceKey">The key for the icon resource</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        /// <param name="a_routedEventHandler">The routed event handler of the menu item</param>
        /// <param name="a_bIsEnabled"><b>True</b> if menu item should be enabeld, <b>false</b> if not.</param>
        /// <param name="a_bAreSubDirectoriesIncluded"><b>True</b> if subdirectories should be included, <b>false</b> if not.</param> 
        /// <param name="a_graphicPresenter">The graphic presenter related to the menu item condition.</param>
        /// <returns></returns>
        private static MenuItem createMenuItemEntry(string a_strHeaderText,
                                                    string a_strIconResourceKey,
                                                    CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                                    IBaseTreeNode[] a_treeNodes,
                                                    RoutedEventHandler a_routedEventHandler,
                                                    Boolean a_bIsEnabled,
                                                    Boolean a_bAreSubDirectoriesIncluded,
                                                    CUdoListViewGraphicPresenter a_graphicPresenter)
        {
            // Every overload below the full one creates a non-checkable item. Only the Maximize
            // entry passes true.
            return createMenuItemEntry(a_strHeaderText,
                                       a_strIconResourceKey,
                                       a_deviceExplorerViewModel,
                                       a_treeNodes,
                                       a_routedEventHandler,
                                       a_bIsEnabled,
                                       a_bAreSubDirectoriesIncluded,
                                       a_graphicPresenter,
                                       false);
        }

        /// <summary>
        /// This method creates the needed menu item entry.
        /// </summary>
        /// <param name="a_strHeaderText">The text of the header</param>
        /// <param name="a_strIconResourceKey">The key for the icon resource</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        /// <param name="a_routedEventHandler">The routed event handler of the menu item</param>
        /// <param name="a_bIsEnabled"><b>True</b> if menu item should be enabeld, <b>false</b> if not.</param>
        /// <param name="a_bAreSubDirectoriesIncluded"><b>True</b> if subdirectories should be included, <b>false</b> if not.</param> 
        /// <param name="a_graphicPresenter">The graphic presenter related to the menu item condition.</param>
        /// <param name="a_bIsCheckable">Define, if the menu item is checkable or not.</param>
        /// <returns></returns>
        private static MenuItem createMenuItemEntry(string a_strHeaderText,
                                                    string a_strIconResourceKey,
                                                    CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                                    IBaseTreeNode[] a_treeNodes,
                                                    RoutedEventHandler a_routedEventHandler,
                                                    Boolean a_bIsEnabled,
                                                    Boolean a_bAreSubDirectoriesIncluded,
                                                    CUdoListViewGraphicPresenter a_graphicPresenter,
                                                    Boolean a_bIsCheckable)
        {
            MenuItem menuItem = new MenuItem
            {
                Header = new TextBlock
                {
                    Text = a_strHeaderText,
                    Padding = new Thickness(3.0),
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Left,
                }
            };

            // A null or empty key gives an entry with no icon.
            if (string.IsNullOrEmpty(a_strIconResourceKey) == false)
            {
                Object icon = CUdoUserInterfaceResources.RESOURCE_DICTIONARY[a_strIconResourceKey];
                // Disabled entries show their icon through the shared disabled colour-tone effect.
                // Enabled entries get no effect.
                ColorToneEffect effect = a_bIsEnabled ?
                                             null :
                                             (ColorToneEffect)CUdoUserInterfaceResources.RESOURCE_DICTIONARY["UdoDisabledEffect"];

                // A key not found in the resource dictionary is treated as an image URI, relative
                // or absolute.
                if (icon == null)
                    menuItem.Icon = new Image { Source = new BitmapImage(new Uri(a_strIconResourceKey, UriKind.RelativeOrAbsolute)), VerticalAlignment = VerticalAlignment.Bottom, Effect = effect, Style = (Style)CUdoUserInterfaceResources.RESOURCE_DICTIONARY["UdoIconStyle"] };
                else if (icon is ImageSource)
                    menuItem.Icon = new Image { Source = (ImageSource)icon, VerticalAlignment = VerticalAlignment.Bottom, Effect = effect, Style = (Style)CUdoUserInterfaceResources.RESOURCE_DICTIONARY["UdoIconStyle"] };
                else if (icon is BitmapImage)
                    menuItem.Icon = new Image { Source = (BitmapImage)icon, Effect = effect, Style = (Style)CUdoUserInterfaceResources.RESOURCE_DICTIONARY["UdoIconStyle"] };
            }

            TMenuItemAdditionalData additionalData = new TMenuItemAdditionalData
                                                     {
                                                         areSubDirectoriesIncluded = a_bAreSubDirectoriesIncluded,
                                                         deviceExplorerViewModel = a_deviceExplorerViewModel,
                                                         treeNodes = a_treeNodes,
                                                         graphicPresenter = a_graphicPresenter,
                                                     };
            menuItem.Tag = additionalData;
            menuItem.Click += a_routedEventHandler;
            menuItem.IsEnabled = a_bIsEnabled;
            menuItem.IsCheckable = a_bIsCheckable;
            // Only a checkable item mirrors the maximized state. All other items stay unchecked,
            // whatever the view model holds.
            menuItem.IsChecked = a_bIsCheckable && a_deviceExplorerViewModel.isInteractiveGraphicMaximized;

            return menuItem;
        }

        /// <summary>
        /// This method rebuilds the context menu if an event occurred.
        /// </summary>
        /// <param name="a_ctrlContextMenu">The current context menu.</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        public static void rebuildContextMenu(ContextMenu a_ctrlContextMenu,
                                              CUdoDeviceExplorerViewModel a_deviceExplorerViewModel)
        {
            // The menu is built from the nodes currently selected in the list view.
            rebuildContextMenu(a_ctrlContextMenu,
                               a_deviceExplorerViewModel,
                               a_deviceExplorerViewModel.applicationControlManager.getSelectedTreeNodesInListView());
        }

        /// <summary>
        /// This method rebuilds the context menu if an event occurred.
        /// </summary>
        /// <param name="a_ctrlContextMenu">The current context menu.</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        public static void rebuildContextMenu(ContextMenu a_ctrlContextMenu,
                                              CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                              IBaseTreeNode[] a_treeNodes)
        {
            rebuildContextMenu(a_ctrlContextMenu,
                               a_deviceExplorerViewModel,
                               a_treeNodes,
                               false);
        }

        /// <summary>
        /// This method rebuilds the context menu if an event occurred.
        /// </summary>
        /// <param name="a_ctrlContextMenu">The current context menu.</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        /// <param name="a_bIsTextBoxValue"><b>True</b> if the parameter value is a textbox with the context menu, <b>false</b> if not.</param>
        public static void rebuildContextMenu(ContextMenu a_ctrlContextMenu,
                                              CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                              IBaseTreeNode[] a_treeNodes,
                                              Boolean a_bIsTextBoxValue)
        {
            rebuildContextMenu(a_ctrlContextMenu,
                               a_deviceExplorerViewModel,
                               a_treeNodes,
                               a_bIsTextBoxValue,
                               false);
        }

        /// <summary>
        /// This method rebuilds the context menu if an event occurred.
        /// </summary>
        /// <param name="a_ctrlContextMenu">The current context menu.</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_treeNodes">The current tree node of the creating context menu.</param>
        /// <param name="a_bIsTextBoxValue"><b>True</b> if the parameter value is a textbox with the context menu, <b>false</b> if not.</param>
        /// <param name="a_bIsSeparatorContextMenu"><b>True</b> if the creating context menu is a separator context menu, <b>false</b> if not.</param>
        public static void rebuildContextMenu(ContextMenu a_ctrlContextMenu,
                                              CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                              IBaseTreeNode[] a_treeNodes,
                                              Boolean a_bIsTextBoxValue,
                                              Boolean a_bIsSeparatorContextMenu)
        {
            // The menu is rebuilt from scratch every time, so items from an earlier selection
            // never remain.
            a_ctrlContextMenu.Items.Clear();

            IUdoApplicationControlManager applicationControlManager = a_deviceExplorerViewModel.applicationControlManager;
            MenuItem item;

            #region More than 1 treeNodes

            // More than 1 treeNode selected
            if (a_treeNodes.Length > 1)
            {
                // Reading is offered only when communication is initialized and online mode is
                // off. Writing, below, does not depend on online mode.
                Boolean bContainReadableNode = CUdoTreeNodeAnalyzer.containReadableNode(a_treeNodes) &&
                                               applicationControlManager.communication.isInitialized &&
                                               !applicationControlManager.isOnlineMode;

                Boolean bContainWriteableNode = CUdoTreeNodeAnalyzer.containWriteableNode(a_treeNodes) &&
                                                applicationControlManager.communication.isInitialized;

                // This becomes true as soon as any selected directory has a visible direct child
                // directory. Only one level below the selection is examined, and once the flag is
                // set, later directories are skipped.
                Boolean bContainVisibleDirectoryNode = false;
                foreach (IBaseTreeNode tn in a_treeNodes)
                {
                    if (tn.treeItemType == TTreeItemTypes.Directory &&
                        bContainVisibleDirectoryNode == false)
                    {
                        foreach (IBaseTreeNode childTn in tn.childNodes)
                        {
                            if (childTn.treeItemType == TTreeItemTypes.Directory &&
                                childTn.isItemVisible)
                            {
                                bContainVisibleDirectoryNode = true;
                                break;
                            }
                        }
                    }
                }

                // Read context menu
                if (a_bIsSeparatorContextMenu)
                {
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strRead"),
                                               "LoadValuesFromDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               readDataFromDeviceMenuItem_Click,
                                               bContainReadableNode);
                    a_ctrlContextMenu.Items.Add(item);

                    // Write context menu
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strWrite"),
                                               "StoreValuesToDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               writeDataToDeviceMenuItem_Click,
                                               bContainWriteableNode);
                    a_ctrlContextMenu.Items.Add(item);

                    a_ctrlContextMenu.Items.Add(new Separator());

                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetSeparatorGroupToDefault"),
                                               null,
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               setDataToDefaultMenuItem_Click,
                                               CUdoTreeNodeAnalyzer.containDefaultableNode(a_treeNodes));
                    a_ctrlContextMenu.Items.Add(item);

                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetSeparatorGroupToOriginal"),
                                               null,
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               setDataToOriginalValueMenuItem_Click,
                                               CUdoTreeNodeAnalyzer.containDefaultableNode(a_treeNodes));
                    a_ctrlContextMenu.Items.Add(item);
                }
                // Read context menu for multiparameter selection
                else
                {
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strRead"),
                                               "LoadValuesFromDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               readDataFromDeviceMenuItem_Click,
                                               bContainReadableNode,
                                               bContainVisibleDirectoryNode);
                    a_ctrlContextMenu.Items.Add(item);

                    // Write context menu for multiparameter selection
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strWrite"),
                                               "StoreValuesToDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               writeDataToDeviceMenuItem_Click,
                                               bContainWriteableNode,
                                               bContainVisibleDirectoryNode);
                    a_ctrlContextMenu.Items.Add(item);

                    a_ctrlContextMenu.Items.Add(new Separator());

                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetMarkedDataToDefault"),
                                               null,
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               setDataToDefaultMenuItem_Click,
                                               CUdoTreeNodeAnalyzer.containDefaultableNode(a_treeNodes));
                    a_ctrlContextMenu.Items.Add(item);

                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetMarkedDataToOriginal"),
                                               null,
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               setDataToOriginalValueMenuItem_Click,
                                               CUdoTreeNodeAnalyzer.containDefaultableNode(a_treeNodes));
                    a_ctrlContextMenu.Items.Add(item);
                }
                // With a multi-selection, none of the single-node entries are added, so the method
                // ends here.
                return;
            }

            #endregion //More than 1 treeNodes

            #region Only 1 treeNode

            if (a_treeNodes.Length == 1)
            {
                IBaseTreeNode tn = a_treeNodes[0];

                Boolean bIsReadable = CUdoTreeNodeAnalyzer.isReadable(tn) &&
                                      applicationControlManager.communication.isInitialized &&
                                      !applicationControlManager.isOnlineMode;

                // Besides being writeable, the node must not be invalid. Reading has no such
                // condition.
                Boolean bIsWritable = CUdoTreeNodeAnalyzer.isWriteable(tn) &&
                                      !tn.isInvalid &&
                                      applicationControlManager.communication.isInitialized;

                #region Directory

                // Tree node is a directory
                if (tn.treeItemType == TTreeItemTypes.Directory)
                {
                    // Read context menu for a directory selection
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strRead"),
                                               "LoadValuesFromDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               readDataFromDeviceMenuItem_Click,
                                               bIsReadable);
                    a_ctrlContextMenu.Items.Add(item);

                    a_ctrlContextMenu.Items.Add(new Separator());

                    // Write context menu for a directory selection
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strWrite"),
                                               "StoreValuesToDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               writeDataToDeviceMenuItem_Click,
                                               (bIsWritable &&
                                                applicationControlManager.isOnlineMode == false &&
                                                ((IUdoDirectoryTreeNode)tn).checkFlagsOfParameters(TParameterFlags.Write |
                                                                                                   TParameterFlags.Write,
                                                                                                   TParameterFlags.None,
                                                                                                   true)));
                    a_ctrlContextMenu.Items.Add(item);

                    // This checks whether the directory holds parameters flagged persistent or
                    // volatile-changed, tested against NEW_DEVICE_VALUE_RECEIVED, so that "write
                    // modifications" is enabled only when there is something to send.
                    Boolean bHasEligibleChildrenToWrite = ((IUdoDirectoryTreeNode)tn).checkFlagsOfParameters(TParameterFlags.Write |
                                                                                                             TParameterFlags.Modified,
                                                                                                             TParameterFlags.Invalid,
                                                                                                             true);

                    // Write modified context menu for a directory selection
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strWriteModificationsToDevice"),
                                               "StoreValuesToDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               writeModifiedDataToDeviceMenuItem_Click,
                                               bIsWritable &&
                                               bHasEligibleChildrenToWrite,
                                               true);
                    a_ctrlContextMenu.Items.Add(item);

                    a_ctrlContextMenu.Items.Add(new Separator());

                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetDirectoryDataToDefault"),
                                               null,
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               setDataToDefaultMenuItem_Click,
                                               CUdoTreeNodeAnalyzer.isDefaultable(tn));
                    a_ctrlContextMenu.Items.Add(item);

                    a_ctrlContextMenu.Items.Add(new Separator());

                    // Graphical interface or simple open print dialog context menu
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strOpenPrintDialog"),
                                               "PrinterIcon",
                                               a_deviceExplorerViewModel,
                                               a_treeNodes,
                                               printDataMenuItem_Click,
                                               true);
                    a_ctrlContextMenu.Items.Add(item);
                }

                #endregion //Directory

                #region Parameter

                // Tree node is a parameter
                else if (tn.treeItemType == TTreeItemTypes.Parameter)
                {
                    #region Non executable parameter

                    // Parameter is not an executable parameter
                    if (CUdoTreeNodeAnalyzer.isExecutableParameter(tn) == false)
                    {
                        // Read context menu for a parameter selection
                        item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strRead"),
                                                   "LoadValuesFromDeviceIcon",
                                                   a_deviceExplorerViewModel,
                                                   a_treeNodes,
                                                   readDataFromDeviceMenuItem_Click,
                                                   bIsReadable);
                        a_ctrlContextMenu.Items.Add(item);

                        // Write context menu for a parameter selection
                        item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strWrite"),
                                                   "StoreValuesToDeviceIcon",
                                                   a_deviceExplorerViewModel,
                                                   a_treeNodes,
                                                   writeDataToDeviceMenuItem_Click,
                                                   bIsWritable);
                        a_ctrlContextMenu.Items.Add(item);
                    }
                    // Executable parameter
                    else
                    {
                        // Execute parameter context menu
                        item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strExecuteParameter"),
                                                   "StoreValuesToDeviceIcon",
                                                   a_deviceExplorerViewModel,
                                                   a_treeNodes,
                                                   writeDataToDeviceMenuItem_Click,
                                                   applicationControlManager.communication.isInitialized);
                        a_ctrlContextMenu.Items.Add(item);

                        // The error reset entry appears only when the executable parameter manages
                        // an invalid flag. It reuses the default handler and is always enabled.
                        if (((IUdoParameter)tn.treeItemParameter).managedInvalidFlag)
                        {
                            // Reset Executable Parameter Error to Default Button
                            item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ResetErrorToDefault"),
                                                       "InvalidValueIcon",
                                                       a_deviceExplorerViewModel,
                                                       a_treeNodes,
                                                       setDataToDefaultMenuItem_Click);
                            a_ctrlContextMenu.Items.Add(item);
                        }
                    }

                    #endregion //Non executable parameter

                    #region Editable Parameters

                    // Parameter is an editable parameter
                    if (CUdoTreeNodeAnalyzer.isEditableParameter(tn))
                    {
                        a_ctrlContextMenu.Items.Add(new Separator());

                        // The $DEFAULT$ placeholder in the localized text is replaced with the
                        // processed default value followed by a space and the unit. For example, a
                        // default of 5 in "mm" gives "5 mm".
                        item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetParameterDataToDefault").Replace("$DEFAULT$", tn.treeItemParameter.getProcessedFromRaw(tn.treeItemParameter.defaultValue)+" "+tn.treeItemParameter.unit),
                                                   null,
                                                   a_deviceExplorerViewModel,
                                                   a_treeNodes,
                                                   setDataToDefaultMenuItem_Click);
                        a_ctrlContextMenu.Items.Add(item);

                        IUdoParameter param = (IUdoParameter)tn.treeItemParameter;
                        // The $ORIGINAL$ placeholder is filled with the original value followed by
                        // the original value's own unit, not the parameter's current unit.
                        item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetParameterDataToOriginal").Replace("$ORIGINAL$", tn.treeItemParameter.getProcessedFromRaw(param.originalValue.value) + " " + param.originalValue.unit),
                                                   null,
                                                   a_deviceExplorerViewModel,
                                                   a_treeNodes,
                                                   setDataToOriginalValueMenuItem_Click,
                                                   param.originalValue.unit == tn.treeItemParameter.unit);
                        a_ctrlContextMenu.Items.Add(item);

                        // Parameter data is a value and not a text or long text
                        if (CUdoTreeNodeAnalyzer.isValueClass(tn))
                        {
                            Double minValue = tn.treeItemParameter.minValue;
                            if (minValue != Double.MinValue &&
                                Double.IsNegativeInfinity(minValue) == false &&
                                Double.IsNaN(minValue) == false &&
                                minValue != -7.922816251426433759354395033E+28)
                            {
                                // The "r" format with the invariant culture gives a
                                // round-trippable text with '.' as the decimal separator, whatever
                                // the user's locale, before getProcessedFromRaw turns it into the
                                // displayed value. For example, 0.1 becomes "0.1" and not "0,1".
                                item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetParameterDataToMin").Replace("$MIN$", tn.treeItemParameter.getProcessedFromRaw(tn.treeItemParameter.minValue.ToString("r", CultureInfo.InvariantCulture))+" "+tn.treeItemParameter.unit),
                                                           null,
                                                           a_deviceExplorerViewModel,
                                                           a_treeNodes,
                                                           setDataToMinMenuItem_Click);
                                a_ctrlContextMenu.Items.Add(item);
                            }

                            Double maxValue = tn.treeItemParameter.maxValue;
                            if (maxValue != Double.MaxValue &&
                                Double.IsPositiveInfinity(maxValue) == false &&
                                Double.IsNaN(maxValue) == false &&
                                maxValue != 7.922816251426433759354395033E+28)
                            {
                                item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strSetParameterDataToMax").Replace("$MAX$", tn.treeItemParameter.getProcessedFromRaw(tn.treeItemParameter.maxValue.ToString("r", CultureInfo.InvariantCulture)) + " " + tn.treeItemParameter.unit),
                                                           null,
                                                           a_deviceExplorerViewModel,
                                                           a_treeNodes,
                                                           setDataToMaxMenuItem_Click);
                                a_ctrlContextMenu.Items.Add(item);
                            }
                        }

                        // Parameter value is a textbox
                        if (a_bIsTextBoxValue)
                        {
                            a_ctrlContextMenu.Items.Add(new Separator());
                            item = new MenuItem
                                   {
                                       Command = ApplicationCommands.Cut,
                                       Header = new Label
                                                {
                                                    Content = ApplicationCommands.Cut.Text,
                                                    HorizontalAlignment = HorizontalAlignment.Left,
                                                    Padding = new Thickness(3.0),
                                                    VerticalAlignment = VerticalAlignment.Center,
                                                }
                                   };
                            a_ctrlContextMenu.Items.Add(item);

                            item = new MenuItem
                                   {
                                       Command = ApplicationCommands.Copy,
                                       Header = new Label
                                                {
                                                    Content = ApplicationCommands.Copy.Text,
                                                    HorizontalAlignment = HorizontalAlignment.Left,
                                                    Padding = new Thickness(3.0),
                                                    VerticalAlignment = VerticalAlignment.Center,
                                                }
                                   };
                            a_ctrlContextMenu.Items.Add(item);

                            item = new MenuItem
                                   {
                                       Command = ApplicationCommands.Paste,
                                       Header = new Label
                                                {
                                                    Content = ApplicationCommands.Paste.Text,
                                                    HorizontalAlignment = HorizontalAlignment.Left,
                                                    Padding = new Thickness(3.0),
                                                    VerticalAlignment = VerticalAlignment.Center,
                                                }
                                   };
                            a_ctrlContextMenu.Items.Add(item);
                        }
                    }

                    #endregion //Editable Parameters
                }

                #endregion //Parameter
            }
            else
            {
                // An empty selection leaves the menu with no items. It is then hidden instead of
                // opening as an empty popup.
                a_ctrlContextMenu.MakeEmptyContextMenuInvisible();
                return;
            }

            #endregion //Only 1 treeNode
        }

        /// <summary>
        /// This method rebuilds the context menu if an event occurred.
        /// </summary>
        /// <param name="a_ctrlContextMenu">The current context menu.</param>
        /// <param name="a_deviceExplorerViewModel">Device explorer view model for the context menu.</param>
        /// <param name="a_graphicPresenter">The graphic presenter related to the menu item condition.</param>
        /// <param name="a_bHasInteractiveGraphic">Define, if interactive graphics are available in the parameter set or not.</param>
        /// <param name="a_bHasInteractiveGraphicReadableItems">Define, if interactive graphics contains readable items available in the parameter set or not.</param>
        public static void rebuildContextMenu(ContextMenu a_ctrlContextMenu,
                                              CUdoDeviceExplorerViewModel a_deviceExplorerViewModel,
                                              CUdoListViewGraphicPresenter a_graphicPresenter,
                                              Boolean a_bHasInteractiveGraphic,
                                              Boolean a_bHasInteractiveGraphicReadableItems)
        {
            // This overload builds the menu for the interactive graphic area. The read entry is
            // passed no tree nodes and does not include subdirectories.
            if (a_ctrlContextMenu.Items.Count != 0)
                a_ctrlContextMenu.Items.Clear();

            MenuItem item;

            if (a_bHasInteractiveGraphic)
            {
                // Interactive graphic context menu
                if (a_bHasInteractiveGraphicReadableItems)
                {
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strReadGraphicDataFromDevice"),
                                               "LoadValuesFromDeviceIcon",
                                               a_deviceExplorerViewModel,
                                               null,
                                               readInteractiveGraphicMenuItem_Click,
                                               a_deviceExplorerViewModel.applicationControlManager.isOnlineMode == false &&
                                               ((IUdoKernelControlManager)a_deviceExplorerViewModel.applicationControlManager).communication.isInitialized,
                                               false,
                                               a_graphicPresenter);
                    a_ctrlContextMenu.Items.Add(item);
                }
                else
                {
                    item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("ReadCurrentVisibleDisplay"),
                                               "LoadValuesFromDirectoryIcon",
                                               a_deviceExplorerViewModel,
                                               null,
                                               readInteractiveGraphicMenuItem_Click,
                                               a_deviceExplorerViewModel.applicationControlManager.isOnlineMode == false &&
                                               ((IUdoKernelControlManager)a_deviceExplorerViewModel.applicationControlManager).communication.isInitialized,
                                               false,
                                               a_graphicPresenter);
                    a_ctrlContextMenu.Items.Add(item);
                }

                a_ctrlContextMenu.Items.Add(new Separator());
            }

            // Maximize is always present and enabled. Its check state is taken from the view model
            // when the item is created.
            item = createMenuItemEntry(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("Maximize"),
                                       null,
                                       a_deviceExplorerViewModel,
                                       null,
                                       maximizeAreaMenuItem_Click,
                                       true,
                                       false,
                                       a_graphicPresenter,
                                       true);
            a_ctrlContextMenu.Items.Add(item);
        }

        #region Internal Structures

        /// <summary>
        /// The struct contains additional menu item data.
        /// </summary>
        private struct TMenuItemAdditionalData
        {
            /// <summary>
            /// Are subdirectories included into the list.
            /// </summary>
            public Boolean areSubDirectoriesIncluded
            {
                get;
                set;
            }

            /// <summary>
            /// The current device explorer view model.
            /// </summary>
            public CUdoDeviceExplorerViewModel deviceExplorerViewModel
            {
                get;
                set;
            }

            /// <summary>
            /// The current tree nodes in the list.
            /// </summary>
            public IBaseTreeNode[] treeNodes
            {
                get;
                set;
            }

            /// <summary>
            /// The current graphic presenter.
            /// </summary>
            public CUdoListViewGraphicPresenter graphicPresenter
            {
                get;
                set;
            }
        }

        #endregion //Internal Structures

        #endregion //Methods
    }
}
