#region Using directives

using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

using System.Windows;

#endregion

namespace IXRIRIO.Udo.UserInterface.Controls
{
  /// <summary>
  /// This class represents a udo tree view entry in the udo tree view control.
  /// It is used with the .NET WPF Databinding to present the user a tree of UDOs.
  /// </summary>
  internal class CUdoTreeViewEntry : DependencyObject 
  {
    #region Public Properties               

    /// <summary>
    /// A property used for data binding to implement the "isDebuggingEnabled" property changes.
    /// </summary>
    public static readonly DependencyProperty isDebuggingEnabledProperty = DependencyProperty.Register("isDebuggingEnabled", typeof(bool), typeof(CUdoTreeViewEntry));

    /// <summary>
    /// A property used for data binding to implement the "treeNode" property changes.
    /// </summary>
    public static readonly DependencyProperty treeNodeProperty = DependencyProperty.Register("treeNode", typeof(IUdoDirectoryTreeNode), typeof(CUdoTreeViewEntry), new PropertyMetadata(treeNode_PropertyChanged));

    /// <summary>
    /// A property used for data binding to implement the "treeNodeName" property changes.
    /// </summary>
    public static readonly DependencyProperty treeNodeNameProperty = DependencyProperty.Register("treeNodeName", typeof(string), typeof(CUdoTreeViewEntry));

    /// <summary>
    /// Gets/Sets the IUdoApplicationControlManager.
    /// </summary>
    public IUdoApplicationControlManager applicationControlManager { get; private set; }

    /// <summary>
    /// Indiciates whether the debug mode is enabled or not.
    /// </summary>
    public bool isDebuggingEnabled
    {
      get { return (bool) GetValue(isDebuggingEnabledProperty); }
      set { SetValue(isDebuggingEnabledProperty, value); }
    }

    /// <summary>
    /// Gets/Sets the TreeNode.
    /// </summary>
    public IUdoDirectoryTreeNode treeNode
    {
      get { return (IUdoDirectoryTreeNode) GetValue(treeNodeProperty); }
      set { SetValue(treeNodeProperty, value); }
    }

    /// <summary>
    /// Gets the TreeNode name.
    /// </summary>
    public string treeNodeName
    {
      get { return (string) GetValue(treeNodeNameProperty); }
      private set { SetValue(treeNodeNameProperty, value); }
    }                       
    
    #endregion

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="a_applicationControlManager"></param>
    public CUdoTreeViewEntry(IUdoApplicationControlManager a_applicationControlManager)
    {
      applicationControlManager = a_applicationControlManager;
      // Copy the current value first, because the handler below only fires on later changes and
      // the entry would otherwise start with the default false.
      isDebuggingEnabled = a_applicationControlManager.isDebuggingEnabled;
      // The manager keeps a reference to this entry through this subscription, and this class
      // never unsubscribes, so each entry stays alive as long as the manager does.
      a_applicationControlManager.IsDebuggingEnabledChanged += a_applicationControlManager_IsDebuggingEnabledChanged;
    }          

    void a_applicationControlManager_IsDebuggingEnabledChanged(object a_sender, System.EventArgs a_eventArgs)
    {
      // Reads the value from the sender rather than the stored manager, so this relies on the
      // event being raised by an IUdoApplicationControlManager; any other sender fails the cast.
      isDebuggingEnabled = ((IUdoApplicationControlManager) a_sender).isDebuggingEnabled;
    }
    
    /// <summary>
    /// treeNodeName is only refreshed here, so it follows the node that is set but not a later
    /// rename of its directory.
    /// </summary>
    private static void treeNode_PropertyChanged(DependencyObject a_sender, DependencyPropertyChangedEventArgs a_eventArgs)
    {
      CUdoTreeViewEntry _treeViewEntry = (CUdoTreeViewEntry) a_sender;
      // Setting treeNode to null throws here, because the handler dereferences the new node
      // without a check.
      _treeViewEntry.treeNodeName = _treeViewEntry.treeNode.treeItemDirectory.name;
    }
  }
}
