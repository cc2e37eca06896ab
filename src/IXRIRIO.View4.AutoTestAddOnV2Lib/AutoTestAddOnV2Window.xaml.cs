/*
 * Hosts a dockable add-on window that edits test projects in a tree and runs them, keeping a
 * design model and an execution model side by side. Open loads a file through CTestLoader, builds
 * a MainViewModel that becomes the dock manager's DataContext, and hands a clone of the root test
 * to CTestExecutionViewModel. Selecting a tree node calls EditTestBase, which swaps the document
 * area between a test-data layout and a test-control layout; each layout is saved to and restored
 * from its own JSON file through a recursive snapshot of AvalonDock elements. setDatabase must run
 * before any test is opened, because it creates the execution control unit and the main execution
 * view model that Open and the extra log tabs rely on. Recent files live in a JSON file under
 * local application data, and extra execution/log tab pairs are tracked in a dictionary so that
 * closing or selecting one tab also affects its partner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using Newtonsoft.Json;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.GARNOTEC;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ConfigurationFile;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Events;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Layout;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeView_MVVM_DragDrop.Models;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Controls;
using AvalonDock.Layout;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib
{
    public partial class AutoTestAddOnV2Window : UserControl, IAddOnWindow, INotifyPropertyChanged, IEventsAutoTestAddOnV2
    {
        /// <summary>
        /// Serves both as the current document layout and as the numeric suffix of the layout file
        /// name, because SaveLayout and RestoreLayout cast it to int. For example, TestSteuerung
        /// becomes AvalonDock.Layout_2.json. Undef is never written to disk.
        /// </summary>
        public enum StateLayout
        {
            Undef = -1,
            TestDaten = 1,
            TestSteuerung = 2,
        }
        /// <summary>
        /// Chooses the caption of the creation dialog and which CreateNew factory DoCreateNewTest
        /// calls.
        /// </summary>
        public enum TestType
        {
            TestInstruction = 1,
            TestControl = 2
        }
        /// <summary>
        /// Starts at Undef, so the first selected test node always builds a layout. Because
        /// SaveLayout skips Undef, that first switch writes no file.
        /// </summary>
        private StateLayout m_state = StateLayout.Undef;

        /// <summary>
        /// Created in InitAutoTestAddOn before InitializeComponent. It supplies every translated
        /// string and is also handed to MainViewModel, the creation dialog and CSingletonData.
        /// </summary>
        protected CWPFLanguageResourceManager m_rm;
        /// <summary>
        /// Stays null until setDatabase creates it. initAfterDatabase, Open and OpenTestLogsNewTabs
        /// all pass it on, so they depend on setDatabase having run.
        /// </summary>
        protected CTestExecutionControlUnit m_TestExecutionControlUnit;
        protected IBaseDatabase m_Database;
        protected IApplicationRemoteControl m_appRemoteControl;
        protected bool m_bDebugMode;
        /// <summary>
        /// This flag and the next one are only switched on, never off, by the command-line scan in
        /// startAddOnsCompleted.
        /// </summary>
        protected bool m_SaveDataLoggerAsXml;
        protected bool m_SaveTrovisFile;
        protected bool m_SaveTrovisFileIfFailed;
        protected bool m_IsClosingProcessActive;

        /// <summary>
        /// Filled from ConfigurationFile.xml in startAddOnsCompleted. A load failure is only
        /// written to the console and leaves this instance as constructed.
        /// </summary>
        private CConfigurationFile m_ConfigurationFile = new CConfigurationFile();

        /// <summary>
        /// Raised at the end of every language switch with the resource manager and its current
        /// language, so pages can retranslate themselves.
        /// </summary>
        public event Action<UpdateLanguageArgs> OnUpdateLanguage;
        /// <summary>
        /// Raised by the context-menu click handler with the chosen EAutoTestAddonParameterType as
        /// the first argument and the list of selected tree nodes as the second.
        /// </summary>
        public event Action<object, object> OnAddTreeNodes;

        public CWPFLanguageResourceManager LangManager
        {
            get { return m_rm; }
        }
        /// <summary>
        /// Returns null until Open has assigned a MainViewModel to dockManager.DataContext.
        /// </summary>
        public MainViewModel TestCreationViewModel => dockManager.DataContext as MainViewModel;
        /// <summary>
        /// The execution view model bound to the fixed m_TestExecutionView. initAfterDatabase
        /// creates it with an empty test list, and Open and HandleStartAddOnsCompleted replace its
        /// tests.
        /// </summary>
        public CTestExecutionViewModel TestExecutionViewModel { get; set; }
        /// <summary>
        /// Holds the view models of the extra tab pairs opened by OpenTestLogsNewTabs. Its count
        /// before each add becomes the index inside the new tabs' ContentIds, and an entry is
        /// removed when either tab of its pair closes.
        /// </summary>
        public List<CTestExecutionViewModel> OtherTestExecutionViewModels { get; } = new List<CTestExecutionViewModel>();
        /// <summary>
        /// Null while no execution view model exists, that is, before setDatabase.
        /// </summary>
        public CTestLogViewModel TestLogViewModel
        {
            get
            {
                return TestExecutionViewModel?.TestLogViewModel;
            }
        }
        /// <summary>
        /// Maps each extra execution view model to its execution tab and its log tab, so that the
        /// Closed and IsSelectedChanged handlers can reach the partner tab.
        /// </summary>
        public Dictionary<CTestExecutionViewModel,(LayoutAnchorable testExecutionLayout, LayoutAnchorable testLogLayout)> TestExecutionLogList = new Dictionary<CTestExecutionViewModel, (LayoutAnchorable testExecutionLayout, LayoutAnchorable testLogLayout)>();

        public IBaseDatabase database
        {
            get { return m_Database; }
        }

        public IApplicationRemoteControl appRemoteControl
        {
            get { return m_appRemoteControl; }
        }

        public bool debugMode
        {
            get { return m_bDebugMode; }
        }

        /// <summary>
        /// The order of steps matters. The title notification lets the host re-read windowTitle,
        /// the control is retranslated, then subscribers, the tree view model and each open test
        /// document get the new language. The New button list is rebuilt last, because its
        /// double-click handler matches entries against the current translations.
        /// </summary>
        protected virtual void updatedLanguage()
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("windowTitle"));
            m_rm.translateControl(this);
            OnUpdateLanguage?.Invoke(new UpdateLanguageArgs() { LangManager = m_rm, Language = m_rm.currentLanguage });
            (dockManager.DataContext as IMainViewModelInitialize)?.SetLanguage(m_rm.currentLanguage);

            foreach (CLayoutTestDocument layoutDoc in FindAllDocument())
            {
                layoutDoc.UpdateLanguage();
            }
            NewButton_UpdateCommandList();
        }
        #region IXRIRIO Interface Stuff
        #region IAddOnWindow interface

        /// <summary>
        /// Builds a new Guid object on each read, but always with the same value, which identifies
        /// this window to the host.
        /// </summary>
        public Guid guid => new Guid("B31B5DFF-A901-470C-97DA-25B846E418F6");
        public TDockSituations defaultDock => TDockSituations.Floating;
        /// <summary>
        /// Allows docking on all four sides as well as floating; the window starts floating.
        /// </summary>
        public TDockSituations allowedDocking => TDockSituations.Left | TDockSituations.Bottom | TDockSituations.Right | TDockSituations.Top | TDockSituations.Floating;
        public Guid mergeWithWindow => Guid.Empty;
        public int order => 0;
        /// <summary>
        /// The host receives the control itself as the content it displays.
        /// </summary>
        public Object frameworkElement
        {
            get { return this; }
        }
        /// <summary>
        /// Read from the resource manager on every get, so it follows language changes once
        /// updatedLanguage raises PropertyChanged for it.
        /// </summary>
        public string windowTitle
        {
            get { return m_rm.getString("strAutoTestAddOnWindowV2Title"); }

        }
        public TSize requestedSize => new TSize(300, 100);
        public event EventHandler visiblityRequestedEvent;
        #endregion
        #region supported languages
        public string SupportedLanguages { get; set; }
        public string DefaultLanguage { get; set; }
        #endregion
        #region set language
        /// <summary>
        /// SupportedLanguages is checked with a substring Contains. A null list accepts any code;
        /// otherwise an unknown code falls back to DefaultLanguage. For example, with "deu;eng" a
        /// request for "fra" becomes DefaultLanguage. Parameter names are refreshed before the
        /// resource manager switches, and updatedLanguage then pushes the change everywhere.
        /// </summary>
        private void setLanguage(string a_strLanguage)
        {
            if (SupportedLanguages != null && !SupportedLanguages.Contains(a_strLanguage))
            {
                a_strLanguage = DefaultLanguage;
            }
            setTranslatedParameterNames(a_strLanguage);
            m_rm.setLanguage(a_strLanguage);
            updatedLanguage();
        }
        /// <summary>
        /// Acts only for "deu" and "eng"; with any other code the dropped parameters keep their
        /// names. Each dropped parameter whose itemId exists in the current parameter table takes
        /// the table's name. For "eng" that name is also copied into translatedParameterName, while
        /// for "deu" translatedParameterName is left untouched.
        /// </summary>
        private void setTranslatedParameterNames(string a_threeLetterISOLanguageName)
        {
            if (a_threeLetterISOLanguageName == "deu" || a_threeLetterISOLanguageName == "eng")
            {
                foreach (IAutoTestAddOnParameter item in CPageBase.allDroppedParameters)
                {
                    if (m_Database.currentParameterTable.parameters.ContainsKey(item.itemId))
                    {
                        item.name = m_Database.currentParameterTable.parameters[item.itemId].name;
                        if (a_threeLetterISOLanguageName.Equals("eng"))
                        {
                            item.translatedParameterName = item.name;
                        }
                    }
                }
            }
        }
        #endregion
        #region PropertyChanged Event
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #endregion

        #region utilities
        /// <summary>
        /// Prefixes the local time, for example "14:03:07.125: text". Inserting at index 0 keeps
        /// the newest entry on top. The null-conditional makes the call a no-op while the list view
        /// does not exist.
        /// </summary>
        private void WriteLogItem(string strInfo, bool a_bInsertAtStart = false)
        {
            string strText = System.DateTime.Now.ToString("HH:mm:ss.fff") +": "+ strInfo;
            if (a_bInsertAtStart)
                lv_PageLogging?.Items.Insert(0, new ListViewItem() { Content = strText });
            else
                lv_PageLogging?.Items.Add(new ListViewItem() { Content = strText });
        }

        /// <summary>
        /// SetFocus focuses the control, and the two mode commands toggle the debug panes. Every
        /// other command is ignored.
        /// </summary>
        private void ProcessCommand(IProcessCommand.tagCommand a_cmd)
        {
            switch (a_cmd)
            {
                case IProcessCommand.tagCommand.SetFocus:
                    base.Focus();
                    break;
                case IProcessCommand.tagCommand.NormalMode:
                case IProcessCommand.tagCommand.DevelopMode:
                    HandleDebugMode(a_cmd);
                    break;
            }
        }

        /// <summary>
        /// NormalMode hides the page-logging and page-load panes, and DevelopMode shows them. Both
        /// return true, while any other command changes nothing and returns false.
        /// </summary>
        private bool HandleDebugMode(IProcessCommand.tagCommand a_Mode)
        {
            if (a_Mode == IProcessCommand.tagCommand.NormalMode)
            {
                layoutPageLogging.Hide();
                layoutPageLoad.Hide();
                return true;
            }
            else if (a_Mode == IProcessCommand.tagCommand.DevelopMode)
            {
                layoutPageLogging.Show();
                layoutPageLoad.Show();
                return true;
            }
            return false;
        }
        #endregion
        #region avalonDockStuff
        /// <summary>
        /// A serializable snapshot of one document layout node. Typ holds the full runtime type
        /// name, which RestoreLayoutItem matches by substring. Ident holds the ContentId of test
        /// documents. List holds the children and is null when there are none.
        /// </summary>
        [Serializable]
        public class LayoutItem
        {
            public string Typ { get; set; }
            public string Ident { get; set; }
            public GridLength DockHeight { get; set; }
            public GridLength DockWidth { get; set; }
            public double FloatingHeight { get; set; }
            public double FloatingTop { get; set; }
            public double FloatingLeft { get; set; }
            public double FloatingWidth { get; set; }
            public bool CanClose { get; set; }
            public bool CanFloat { get; set; }
            public System.Windows.Controls.Orientation OrientationL { get; set; }
            public List<LayoutItem> List { get; set; }

            /// <summary>
            /// Shows type and ident for display, for example "...LayoutDocumentPane | ".
            /// </summary>
            public override string ToString()
            {
                return Typ + " | " + Ident;
            }
        }

        #region build layout
        /// <summary>
        /// Walks the layout tree recursively and appends one LayoutItem per recognised node to
        /// listLayout. Pane groups record sizes and orientation, panes record sizes, and documents
        /// record floating geometry and close/float flags but no dock sizes. Children of any other
        /// type, such as anchorables inside a pane, match no branch and are left out. A null obj
        /// adds nothing.
        /// </summary>
        protected void BuildInfoFromCurrentLayout(List<LayoutItem> listLayout, object obj)
        {
            if (obj != null)
            {
                if (obj is LayoutDocumentPaneGroup layoutdocContainer)
                {
                    LayoutItem item = new LayoutItem()
                    {
                        Typ = layoutdocContainer.GetType().ToString(),
                        Ident = "",
                        DockHeight = layoutdocContainer.DockHeight,
                        DockWidth = layoutdocContainer.DockWidth,
                        FloatingHeight = layoutdocContainer.FloatingHeight,
                        FloatingTop = layoutdocContainer.FloatingTop,
                        FloatingLeft = layoutdocContainer.FloatingLeft,
                        FloatingWidth = layoutdocContainer.FloatingWidth,
                        OrientationL = layoutdocContainer.Orientation,
                        List = null
                    };
                    // Leaves List null for an empty container; restoring accepts both a null and
                    // an empty list.
                    if (layoutdocContainer.Children.Count > 0)
                    {
                        item.List = new List<LayoutItem>();
                        foreach (var elem in layoutdocContainer.Children)
                        {
                            BuildInfoFromCurrentLayout(item.List, elem);
                        }
                    }
                    listLayout.Add(item);
                }
                else if (obj is LayoutDocumentPane layoutdocPanel)
                {
                    LayoutItem item = new LayoutItem()
                    {
                        Typ = layoutdocPanel.GetType().ToString(),
                        Ident = "",
                        DockHeight = layoutdocPanel.DockHeight,
                        DockWidth = layoutdocPanel.DockWidth,
                        FloatingHeight = layoutdocPanel.FloatingHeight,
                        FloatingTop = layoutdocPanel.FloatingTop,
                        FloatingLeft = layoutdocPanel.FloatingLeft,
                        FloatingWidth = layoutdocPanel.FloatingWidth,
                        List = null
                    };
                    if (layoutdocPanel.Children.Count > 0)
                    {
                        item.List = new List<LayoutItem>();
                        foreach (var elem in layoutdocPanel.Children)
                        {
                            BuildInfoFromCurrentLayout(item.List, elem);
                        }
                    }
                    listLayout.Add(item);
                }
                else if (obj is LayoutDocument layoutdoc)
                {
                    // A plain LayoutDocument gets an empty Ident, and its type name does not
                    // contain "CLayoutTestDocument", so restoring skips it.
                    CLayoutTestDocument document = layoutdoc as CLayoutTestDocument;

                    LayoutItem item = new LayoutItem()
                    {
                        Typ = layoutdoc.GetType().ToString(),
                        Ident = document != null ? document.ContentId : "",
                        FloatingHeight = layoutdoc.FloatingHeight,
                        FloatingTop = layoutdoc.FloatingTop,
                        FloatingLeft = layoutdoc.FloatingLeft,
                        FloatingWidth = layoutdoc.FloatingWidth,
                        CanClose = layoutdoc.CanClose,
                        CanFloat = layoutdoc.CanFloat
                    };
                    listLayout.Add(item);
                }
            }
        }

        /// <summary>
        /// Builds a new AvalonDock element for item, copies the saved sizes, and fills its children
        /// recursively before attaching it to elem. Pane groups and panes may only go into a
        /// LayoutDocumentPaneGroup, and test documents only into a LayoutDocumentPane. Any other
        /// parent throws NotSupportedException, which the state-based RestoreLayout catches. A null
        /// item or elem does nothing.
        /// </summary>
        protected void RestoreLayoutItem(Dictionary<string, CLayoutTestDocument> dic, LayoutItem item, ILayoutContainer elem)
        {
            if (item != null && elem != null)
            {
                // The group test must come first, because a group's type name also contains
                // "LayoutDocumentPane" and would otherwise be rebuilt as a plain pane.
                if (item.Typ.Contains("LayoutDocumentPaneGroup"))
                {
                    LayoutDocumentPaneGroup layoutPGroup = new LayoutDocumentPaneGroup();

                    layoutPGroup.DockHeight = item.DockHeight;
                    layoutPGroup.DockWidth = item.DockWidth;
                    layoutPGroup.FloatingHeight = item.FloatingHeight;
                    layoutPGroup.FloatingTop = item.FloatingTop;
                    layoutPGroup.FloatingLeft = item.FloatingLeft;
                    layoutPGroup.FloatingWidth = item.FloatingWidth;
                    layoutPGroup.Orientation = item.OrientationL;

                    if (item.List != null && item.List.Count > 0)
                    {
                        foreach (LayoutItem subElem in item.List)
                        {
                            RestoreLayoutItem(dic, subElem, layoutPGroup);
                        }
                    }
                    if (elem is LayoutDocumentPaneGroup layPaneGroup)
                    {
                        layPaneGroup.Children.Add(layoutPGroup);
                    }
                    else throw new NotSupportedException("unexpectedly Container type [" + elem.ToString() + "]");
                }
                else if (item.Typ.Contains("LayoutDocumentPane"))
                {
                    LayoutDocumentPane layoutPGroup = new LayoutDocumentPane();

                    layoutPGroup.DockHeight = item.DockHeight;
                    layoutPGroup.DockWidth = item.DockWidth;
                    layoutPGroup.FloatingHeight = item.FloatingHeight;
                    layoutPGroup.FloatingTop = item.FloatingTop;
                    layoutPGroup.FloatingLeft = item.FloatingLeft;
                    layoutPGroup.FloatingWidth = item.FloatingWidth;

                    if (item.List != null && item.List.Count > 0)
                    {
                        foreach (LayoutItem subElem in item.List)
                        {
                            RestoreLayoutItem(dic, subElem, layoutPGroup);
                        }
                    }
                    if (elem is LayoutDocumentPaneGroup layPaneGroup)
                    {
                        layPaneGroup.Children.Add(layoutPGroup);
                    }
                    else throw new NotSupportedException("unexpectedly Container type [" + elem.ToString() + "]");
                }
                else if (item.Typ.Contains("CLayoutTestDocument"))
                {
                    // A restored document is an empty shell with only geometry, flags and
                    // ContentId. The caller looks it up by ContentId in the returned dictionary
                    // and attaches title and page through InitializeDoc.
                    CLayoutTestDocument layoutDoc = new CLayoutTestDocument();

                    layoutDoc.FloatingHeight = item.FloatingHeight;
                    layoutDoc.FloatingTop = item.FloatingTop;
                    layoutDoc.FloatingLeft = item.FloatingLeft;
                    layoutDoc.FloatingWidth = item.FloatingWidth;
                    layoutDoc.CanClose = item.CanClose;
                    layoutDoc.CanFloat = item.CanFloat;
                    layoutDoc.ContentId = item.Ident;

                    if (elem is LayoutDocumentPane layPaneGroup)
                    {
                        layPaneGroup.Children.Add(layoutDoc);
                        // With duplicate ContentIds only the first document enters the dictionary.
                        // Later ones are still placed in the pane but never get initialized by the
                        // caller.
                        if (!dic.ContainsKey(layoutDoc.ContentId))
                        {
                            dic.Add(layoutDoc.ContentId, layoutDoc);
                        }
                    }
                    else throw new NotSupportedException("unexpectedly Container type [" + elem.ToString() + "]");
                }
            }
        }

        /// <summary>
        /// Returns null when obj is not a pane group or the preconditions below fail; otherwise it
        /// returns the recreated documents keyed by ContentId.
        /// </summary>
        protected Dictionary<string, CLayoutTestDocument> RestoreLayout(List<LayoutItem> listLayout, object obj)
        {
            Dictionary<string, CLayoutTestDocument> retDic = null;

            if (obj is LayoutDocumentPaneGroup layoutdocContainer)
            {
                // Restores only into a group that holds no documents, and only from a file with
                // exactly one root entry. Otherwise null is returned and the caller treats it as
                // a failure. The root entry itself is not recreated: its children go straight into
                // the existing group, so the group keeps its own sizes.
                if (!layoutdocContainer.Descendents().OfType<LayoutDocument>().Any() && listLayout != null && listLayout.Count == 1)
                {
                    // The dictionary exists before the children are walked. A matching file whose
                    // root entry has no children therefore yields an empty, non-null dictionary,
                    // and the caller then adds no default pages.
                    retDic = new Dictionary<string, CLayoutTestDocument>();

                    LayoutItem item = listLayout[0];
                    if (item != null && item.List != null && item.List.Count > 0)
                    {
                        for (int i = 0; i < item.List.Count; i++)
                        {
                            // Children are matched by position. If saved child 1 is a pane and the
                            // group's second child is still a LayoutDocumentPane, its documents go
                            // into that pane. If the group has only one child, ElementAtOrDefault
                            // gives null and a new pane is appended instead.
                            LayoutItem subElem = item.List[i];
                            // DeleteLayout keeps the panes, so a saved pane whose place still holds
                            // a pane is filled back into that one, next to the anchorables it kept.
                            if (subElem != null && subElem.Typ.Contains("LayoutDocumentPane") && !subElem.Typ.Contains("LayoutDocumentPaneGroup")
                                && layoutdocContainer.Children.ElementAtOrDefault(i) is LayoutDocumentPane existingPane)
                            {
                                // A saved pane without documents has a null List, which the
                                // null-conditional skips.
                                subElem.List?.ForEach(doc => RestoreLayoutItem(retDic, doc, existingPane));
                            }
                            else
                            {
                                RestoreLayoutItem(retDic, subElem, layoutdocContainer);
                            }
                        }
                    }
                }
            }
            return retDic;
        }
        #endregion

        #region save and restore layout
        /// <summary>
        /// Writes a snapshot of obj to AvalonDock.Layout_&lt;n&gt;.json in the special Layout
        /// folder, replacing any older file. The Undef state is never written. Any exception ends
        /// the save without reaching the caller, so the layout switch continues either way.
        /// </summary>
        private void SaveLayout(StateLayout state, object obj)
        {
            try
            {
                if (state != StateLayout.Undef)
                {
                    string strFile = Path.Combine(AppHelper.GetSpecialPaths("Layout"), "AvalonDock.Layout_" + ((int)state).ToString() + ".json");

                    if (File.Exists(strFile) && File.Exists(strFile))
                    {
                        File.Delete(strFile);
                    }
                    using (StreamWriter file = new StreamWriter(strFile, false, Encoding.UTF8))
                    {
                        List<LayoutItem> list = new List<LayoutItem>();
                        BuildInfoFromCurrentLayout(list, obj);

                        // Uses System.Text.Json, the same serializer the state-based RestoreLayout
                        // reads with.
                        file.Write(System.Text.Json.JsonSerializer.Serialize(list));
                        file.Flush();
                        file.Close();
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Returns null without touching the layout when no file exists for the state; the caller
        /// then builds the default pages. A read, deserialize or restore failure also returns null,
        /// but first DeleteLayout clears whatever was partly restored, so the defaults land in an
        /// empty group.
        /// </summary>
        private Dictionary<string, CLayoutTestDocument> RestoreLayout(StateLayout state, object obj)
        {
            List<LayoutItem> list = null;
            try
            {
                string strFile = Path.Combine(AppHelper.GetSpecialPaths("Layout"), "AvalonDock.Layout_" + ((int)state).ToString() + ".json");
                if (File.Exists(strFile))
                {
                    using (StreamReader r = new StreamReader(strFile, Encoding.UTF8))
                    {
                        list = System.Text.Json.JsonSerializer.Deserialize(r.ReadToEnd(), typeof(List<LayoutItem>)) as List<LayoutItem>;
                        r.Close();
                    }
                    // A null result from the list-based overload is turned into an exception so
                    // that the same catch path clears partial state.
                    Dictionary<string, CLayoutTestDocument> dic = RestoreLayout(list, obj);
                    if (dic == null)
                    {
                        throw new Exception("Restore Layout fails");
                    }
                    return dic;
                }
            }
            catch (Exception exp)
            {
                DeleteLayout(obj);
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Searches the whole dock layout and returns the first test document with that ContentId,
        /// or null. Callers use ?. so a missing page is skipped.
        /// </summary>
        private CLayoutTestDocument FindDocument(string strContentId)
        {
            return dockManager.Layout.Descendents()
                .OfType<CLayoutTestDocument>()
                .FirstOrDefault(x => x.ContentId == strContentId);
        }
        /// <summary>
        /// Returns a list built at call time, so callers can change documents while iterating over
        /// it.
        /// </summary>
        private List<CLayoutTestDocument> FindAllDocument()
        {
            return dockManager.Layout.Descendents().OfType<CLayoutTestDocument>().ToList();
        }

        /// <summary>
        /// Returns the first pane group in layout traversal order, or null when there is none.
        /// </summary>
        private LayoutDocumentPaneGroup FindFirstDocumentPaneGroup()
        {
            return dockManager.Layout.Descendents()
                .OfType<LayoutDocumentPaneGroup>().FirstOrDefault();
        }

        #region utilities
        /// <summary>
        /// Recursively removes documents but keeps containers. A group passes each child document
        /// pane down, and a pane removes only its LayoutDocument children, so panes and anchorables
        /// such as the log window survive. RestoreLayout relies on this when it refills existing
        /// panes. Both pane loops iterate over a list copied first, because removing children
        /// changes the pane's collection.
        /// </summary>
        private void DeleteLayout(object objLayout)
        {
            if (objLayout != null)
            {
                if (objLayout is LayoutDocumentPaneGroup layoutPaneGroup)
                {
                    List<ILayoutDocumentPane> listDocumentPane = new List<ILayoutDocumentPane>();
                    foreach (ILayoutDocumentPane documentPane in layoutPaneGroup.Children.OfType<ILayoutDocumentPane>().ToList())
                    {
                        DeleteLayout(documentPane);
                        listDocumentPane.Add(documentPane);
                    }
                }
                if (objLayout is LayoutDocumentPane layoutPane)
                {
                    List<LayoutDocument> listDocument = layoutPane.Children.OfType<LayoutDocument>().ToList();
                    foreach (LayoutDocument layoutdoc in listDocument)
                    {
                       DeleteLayout(layoutdoc);
                    }
                    foreach (LayoutDocument layoutdoc in listDocument)
                    {
                       layoutPane.Children.Remove(layoutdoc);
                    }
                }
                else if (objLayout is CLayoutTestDocument layoutdoc)
                {
                    // The document runs its own DeleteDoc cleanup with this window before it is
                    // detached from its parent.
                    layoutdoc.DeleteDoc(this);
                    layoutdoc.Parent.RemoveChild(layoutdoc);
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Creates a movable test document with the given ContentId. By default it cannot be closed
        /// but can float. a_strTitleRaw is a resource key that InitializeDoc uses together with the
        /// page control type.
        /// </summary>
        private LayoutDocument CreateContentFrom(string a_strTitleRaw, string a_strContentId, System.Type a_ctrl, bool a_bCanClose = false, bool a_bCanFloat = true)
        {
            var doc = new CLayoutTestDocument()
            {
                ContentId = a_strContentId,
                CanClose = a_bCanClose,
                CanFloat = a_bCanFloat,
                CanMove = true
            };
            doc.InitializeDoc(a_strTitleRaw, this, a_ctrl);

            return doc;
        }
        /// <summary>
        /// Layout work happens only when coming from another state; otherwise only the data is
        /// refreshed. On a switch it saves the old layout, remembers the focused page and clears
        /// the documents. It then restores the saved test-data layout or builds default pages. In
        /// Steps mode those are the start, preconfiguration and monitoring pages; in other modes it
        /// is one parameter page.
        /// </summary>
        private void CreateDocumentTestInstruction(CTestInstruction a_data)
        {
            if (m_state != StateLayout.TestDaten)
            {
                // ROOT_DOC and m_ctrlTestDataContainerPane come from XAML. Default pages and the
                // selection always go into this named pane, whatever the restore created.
                LayoutDocumentPaneGroup layDocGroup = this.ROOT_DOC;
                LayoutDocumentPane layPane = m_ctrlTestDataContainerPane;

                //save current layout
                if (layDocGroup != null)
                {
                    // Must run before DeleteLayout, because it snapshots the live documents;
                    // deleting first would save an empty layout.
                    SaveLayout(m_state, layDocGroup);

                    // Read before the documents are removed, because the selected content
                    // disappears with them.
                    string strLastFocus = layPane.SelectedContent != null ? layPane.SelectedContent.ContentId : "";
                    DeleteLayout(layDocGroup);

                    // Set before RestoreLayout, because the state picks the file. The state stays
                    // switched even when the restore fails and defaults are built.
                    m_state = StateLayout.TestDaten;

                    //restore old layout is possible
                    Dictionary<string, CLayoutTestDocument> dic = RestoreLayout(m_state, layDocGroup);
                    // Only pages found in the saved file are initialized here. Pages missing from
                    // the file are not added in this branch.
                    if (dic != null)
                    {
                        if (dic.ContainsKey("PageTestPropertiesId"))
                        {
                            dic["PageTestPropertiesId"].InitializeDoc("strAutoTestAddonV2_Beschreibung", this, typeof(CPageTestProperties));
                        }
                        // Only the ids that belong to the current mode are initialized. A file
                        // saved in the other mode keeps its documents as uninitialized shells.
                        if (AppHelper.SETTINGS.DATA.Option.Mode == EModus.Steps)
                        {
                            if (dic.ContainsKey("PageTestParaStartId"))
                            {
                                dic["PageTestParaStartId"].InitializeDoc("strAutoTestAddonV2_Startparameter", this, typeof(CPageTestParaStart));
                            }
                            if (dic.ContainsKey("PageTestParaPreConfigId"))
                            {
                                dic["PageTestParaPreConfigId"].InitializeDoc("strAutoTestAddonV2_Vorkonfiguration", this, typeof(CPageTestParaPreConfig));

                            }
                            if (dic.ContainsKey("PageTestMonitoringId"))
                            {
                                dic["PageTestMonitoringId"].InitializeDoc("strAutoTestAddonV2_Beobachtungswerte", this, typeof(CPageTestMonitoring));
                            }
                            if (dic.ContainsKey("PageTestMonitoringId"))
                            {
                                dic["PageTestMonitoringId"].InitializeDoc("strAutoTestAddonV2_Beobachtungswerte", this, typeof(CPageTestMonitoring));
                            }
                        }
                        else
                        {
                            if (dic.ContainsKey("PageTestParameterId"))
                            {
                                dic["PageTestParameterId"].InitializeDoc("strAutoTestAddonV2_Parameter", this, typeof(CPageTestParameterView));
                            }
                        }
                    }
                    else
                    {
                        layPane.Children.Add(CreateContentFrom("strAutoTestAddonV2_Beschreibung", "PageTestPropertiesId", typeof(CPageTestProperties), false, true));
                        if (AppHelper.SETTINGS.DATA.Option.Mode == EModus.Steps)
                        {
                            layPane.Children.Add(CreateContentFrom("strAutoTestAddonV2_Startparameter", "PageTestParaStartId", typeof(CPageTestParaStart), false, true));
                            layPane.Children.Add(CreateContentFrom("strAutoTestAddonV2_Vorkonfiguration", "PageTestParaPreConfigId", typeof(CPageTestParaPreConfig), false, true));
                            layPane.Children.Add(CreateContentFrom("strAutoTestAddonV2_Beobachtungswerte", "PageTestMonitoringId", typeof(CPageTestMonitoring), false, true));
                        }
                        else
                        {
                            layPane.Children.Add(CreateContentFrom("strAutoTestAddonV2_Parameter", "PageTestParameterId", typeof(CPageTestParameterView), false, true));
                        }
                    }
                    // When the description page of the test-control layout had focus, the matching
                    // description page of this layout is selected.
                    if (strLastFocus == "PageTestSteuerungPropertiesId")
                    {
                        layPane.SelectedContentIndex = layPane.Children.IndexOf(layPane.Children.FirstOrDefault(c => c.ContentId == "PageTestPropertiesId"));
                    }
                }
            }
            // Runs on every call, so selecting another instruction in the same state only pushes
            // its data into the open pages.
            if (a_data != null)
            {
                FindDocument("PageTestPropertiesId")?.DataDoc(m_Database, a_data);
                if (AppHelper.SETTINGS.DATA.Option.Mode == EModus.Steps)
                {
                    FindDocument("PageTestParaStartId")?.DataDoc(m_Database, a_data);
                    FindDocument("PageTestParaPreConfigId")?.DataDoc(m_Database, a_data);
                    FindDocument("PageTestMonitoringId")?.DataDoc(m_Database, a_data);
                }
                else
                {
                    FindDocument("PageTestParameterId")?.DataDoc(m_Database, a_data);
                }
            }
        }

        /// <summary>
        /// Mirrors CreateDocumentTestControl's sibling for instructions, but this layout has only
        /// the description page. The selection stays on the log tab if that tab was selected before
        /// the switch; otherwise the description page is selected.
        /// </summary>
        private void CreateDocumentTestControl(CTestControl a_data)
        {
            if (m_state != StateLayout.TestSteuerung)
            {
                LayoutDocumentPaneGroup layDocGroup = this.ROOT_DOC;

                LayoutDocumentPane layPane = m_ctrlTestDataContainerPane;

                //save current layout
                if (layDocGroup != null)
                {
                    SaveLayout(m_state, layDocGroup);

                    // Compares the selected content with the "testLogWindow" ContentId.
                    bool bLastLogOpen = layPane.SelectedContent != null ? layPane.SelectedContent.ContentId == "testLogWindow" : false;
                    DeleteLayout(layDocGroup);

                    m_state = StateLayout.TestSteuerung;

                    //restore old layout is possible
                    Dictionary<string, CLayoutTestDocument> dic = RestoreLayout(m_state, layDocGroup);
                    if (dic != null)
                    {
                        if (dic.ContainsKey("PageTestSteuerungPropertiesId"))
                        {
                            dic["PageTestSteuerungPropertiesId"].InitializeDoc("strAutoTestAddonV2_Beschreibung", this, typeof(CPageTestSteuerungProperties));
                        }

                    }
                    else
                    {
                        layPane.Children.Add(CreateContentFrom("strAutoTestAddonV2_Beschreibung",
                            "PageTestSteuerungPropertiesId", typeof(CPageTestSteuerungProperties), false, true));
                    }
                    if (!bLastLogOpen)
                    {
                        layPane.SelectedContentIndex = layPane.Children.IndexOf(layPane.Children.FirstOrDefault(c => c.ContentId == "PageTestSteuerungPropertiesId"));
                    }
                }
            }
            if (a_data != null)
            {
                FindDocument("PageTestSteuerungPropertiesId")?.DataDoc(m_Database, a_data);
            }
        }
        /// <summary>
        /// If changes are unsaved, the user is asked first, and Cancel aborts. The start folder is
        /// the folder of the open root file, else the option TestDirectory, else an empty path. The
        /// dialog repeats until a new file is written or the user cancels. The new file is then
        /// opened with a forced rebuild of the design tree.
        /// </summary>
        private async Task DoCreateNewTest(TestType createdType)
        {
            string strInitialPath = null;
            MainViewModel treeViewMainModel = dockManager.DataContext as MainViewModel;
            if (treeViewMainModel != null)
            {
                //Nachfrage wenn schon ein geöffneter Test da ist
                if (await HandleSituationIfTestProjectLoaded() < 0)
                {
                    return;
                }
                var root = treeViewMainModel.GetRoot;
                if (treeViewMainModel.GetRoot != null)
                {
                    try
                    {
                        // GetDirectoryName can throw on a malformed path; any exception leaves
                        // strInitialPath null so that the option folder is used.
                        strInitialPath = Path.GetDirectoryName(treeViewMainModel.GetRoot.DataRoot.FileName);
                    }
                    catch
                    {
                        //ignore;
                    }
                }
            }
            if (strInitialPath == null)
            {
                strInitialPath = AppHelper.SETTINGS.DATA.Option.TestDirectory != null ? AppHelper.SETTINGS.DATA.Option.TestDirectory : "";
            }
            string strFile = null;
            while (true)
            {
                // A new dialog is built on each pass, always with the same start folder, so after
                // an error the user sees a fresh dialog.
                CCreateNew crateNewTestControl = new CCreateNew(createdType == TestType.TestInstruction ?
                    "strCreateNewTest_Instruction" : "strCreateNewTest_Control", m_rm, strInitialPath,
                    "", true);
                if (crateNewTestControl.ShowDialog() == true)
                {
                    try
                    {
                        // For example, folder D:\Tests and name Pump give D:\Tests\Pump.xml.
                        strFile = Path.Combine(crateNewTestControl.SelectedPath, crateNewTestControl.Name + ".xml");

                        if (File.Exists(strFile))
                        {
                            // Throwing sends an existing file down the same warning path as a
                            // failed creation, so the loop shows the message and reopens the
                            // dialog. $FILE$ is replaced by the full path.
                            throw new Exception((treeViewMainModel?.GetString("strCreateFile_Exists") ?? m_rm.getString("strCreateFile_Exists")).Replace("$FILE$", strFile));
                        }
                        if (createdType == TestType.TestInstruction)
                        {
                            var newTest = CTestInstruction.CreateNew(strFile);
                            // The new test is written at once, so that Open can load it from disk
                            // below.
                            newTest.SaveDataInstance(null, true, true, null);
                        }
                        else
                        {
                            var newTest = CTestControl.CreateNew(strFile, null);
                            newTest.SaveDataInstance(null, true, true, null);
                        }
                        break;
                    }
                    catch (Exception exp)
                    {
                        CMessageBox.Show(exp.Message, treeViewMainModel?.GetString("strAutoTestAddOnWindowV2Title") ?? m_rm.getString("strAutoTestAddOnWindowV2Title"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    strFile = null;
                    break;
                }
            }

            // strFile is non-null only after the success break, because cancelling sets it to
            // null.
            if (strFile != null)
            {
                try
                {
                    Open(strFile, true, false);
                }
                catch (Exception exp)
                {
                    CMessageBox.Show(exp.Message, treeViewMainModel?.GetString("strAutoTestAddOnWindowV2Title") ?? m_rm.getString("strAutoTestAddOnWindowV2Title"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Holds the texts for test control and test instruction. They must be the current
        /// translations, because the double-click handler compares against them.
        /// </summary>
        private void NewButton_UpdateCommandList()
        {
            List<object> items = new List<object>
            {
                m_rm.getString("strTestControlCreate"),
                m_rm.getString("strTestInstructionCreate"),
            };
            m_btnNewTest.PopupListViewItems = items;
        }

        /// <summary>
        /// Lists file names in the order of the recent-files list and then writes that list to
        /// disk, so every refresh also saves it.
        /// </summary>
        private void OpenButton_UpdateRecentFilesList()
        {
            List<object> items = new List<object>();
            foreach (RecentFiles.RecentFileItem recentFile in AppHelper.SETTINGS.DATA.RecentFilesList.ListFileName)
            {
                items.Add(recentFile.FileName);
            }
            m_btnOpenTest.PopupListViewItems = items;
            WriteRecentFiles(AppHelper.SETTINGS.DATA.RecentFilesList);
        }

        #region file handling
        /// <summary>
        /// Reads RecentFiles.cfg from the AutoTestAddOnV2 folder under local application data with
        /// Newtonsoft.Json. A missing, unreadable or null-valued file gives a new empty list, which
        /// is written at once so the file exists afterwards.
        /// </summary>
        private RecentFiles ReadRecentFiles()
        {
            RecentFiles data = null;

            try
            {
                string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AutoTestAddOnV2");
                strPath = Path.Combine(strPath, "RecentFiles.cfg");
                if (File.Exists(strPath))
                {
                    data = JsonConvert.DeserializeObject<RecentFiles>(File.ReadAllText(strPath));
                }
            }
            catch (Exception exp)
            {

            }
            if (data == null)
            {
                data = new RecentFiles();
                WriteRecentFiles(data);
            }
            return data;
        }
        /// <summary>
        /// Creates the folder when needed and overwrites the file. Returns true on success and
        /// false for null input or any exception.
        /// </summary>
        private bool WriteRecentFiles(RecentFiles a_data)
        {
            try
            {
                if (a_data != null)
                {
                    string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AutoTestAddOnV2");

                    if (!Directory.Exists(strPath))
                    {
                        Directory.CreateDirectory(strPath);
                    }

                    strPath = Path.Combine(strPath, "RecentFiles.cfg");
                    var json = JsonConvert.SerializeObject(a_data);
                    File.WriteAllText(strPath, json);

                    return true;
                }
            }
            catch (Exception exp)
            {

            }
            return false;
        }
        #endregion
        /// <summary>
        /// Both constructors call this first. It reloads the option file and recent files into the
        /// shared settings on every construction and creates the resource manager that
        /// InitializeComponent's later translation needs.
        /// </summary>
        private void InitAutoTestAddOn()
        {
            //read every time when start to ensure up to date
            AppHelper.SETTINGS.DATA.Option = AppHelper.ReadOptionCfg();
            AppHelper.SETTINGS.DATA.RecentFilesList = ReadRecentFiles();
            m_rm = new CWPFLanguageResourceManager("AutoTestAddOnV2Languages.xml");
        }

        /// <summary>
        /// Toggles the save, properties and search buttons. The second constructor disables them,
        /// and Open enables them after a successful load.
        /// </summary>
        private void SetButtonState(bool bState)
        {
            m_btnSaveTest.IsEnabled = bState;
            m_btnProperties.IsEnabled = bState;
            m_btnSearch.IsEnabled = bState;
        }

        /// <summary>
        /// Returns 0 when no model is loaded, nothing changed, or the user answers No or closes the
        /// box. It returns 1 after saving on Yes and -1 on Cancel. Callers stop on any negative
        /// value.
        /// </summary>
        protected async Task<int> HandleSituationIfTestProjectLoaded()
        {
            MainViewModel treeViewMainModel = dockManager.DataContext as MainViewModel;

            if (treeViewMainModel != null && treeViewMainModel.AnyTestHasChanges(null))
            {
                MessageBoxResultEx result = CMessageBox.Show(m_rm.getString("strMessageBoxTestControlChanged"), windowTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == MessageBoxResultEx.Yes) //save
                {
                    await treeViewMainModel.SaveTestProject(null);
                    return 1;
                }
                else if (result == MessageBoxResultEx.Cancel)
                {
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Needs m_TestExecutionControlUnit, so setDatabase calls it only after creating the unit.
        /// The execution view starts with an empty container list, and the log view binds to that
        /// view model's log.
        /// </summary>
        protected void initAfterDatabase()
        {
            TestExecutionViewModel = new CTestExecutionViewModel(this, database, m_TestExecutionControlUnit);
            m_TestExecutionView.DataContext = TestExecutionViewModel;
            List<CTestBase> tests = new List<CTestBase>();
            TestExecutionViewModel.SetTests(m_TestExecutionControlUnit.createExecutionContainersFromTests(tests), false);
            m_TestLogView.DataContext = TestExecutionViewModel.TestLogViewModel;
        }
        #region app handling
        /// <summary>
        /// Unlike the other constructor, this one translates the control right away, but it neither
        /// disables the buttons nor hooks the selection handlers.
        /// </summary>
        public AutoTestAddOnV2Window()
        {
            InitAutoTestAddOn();
            this.InitializeComponent();
            m_rm.translateControl(this);
        }
        /// <summary>
        /// Buttons stay disabled until a test is loaded. The selection handler on the tree window
        /// keeps the log window selected together with it.
        /// </summary>
        public AutoTestAddOnV2Window(object a_CCreateTestXMLControl, object a_testControlWindow)
        {
            InitAutoTestAddOn();
            try
            {
                InitializeComponent();
            }
            catch (System.Xaml.XamlParseException)
            {
                throw;
            }
            SetButtonState(false);
            treeTestWindow.IsSelectedChanged += TreeTestWindow_IsSelectedChanged;
            testLogWindow.IsSelectedChanged += TestLogWindow_IsSelectedChanged;
        }

        /// <summary>
        /// Command-line switches are matched by substring, so any argument containing
        /// "/SaveTroFile", for example "-x/SaveTroFileY", sets the flag. Absent switches leave the
        /// flags as they were.
        /// </summary>
        internal void startAddOnsCompleted(bool a_isTestCreationEnabled)
        {
            string[] args;
            try
            {
                m_ConfigurationFile.CreateFromFile(AppHelper.GetSettingPath("ConfigurationFile", "ConfigurationFile.xml"));
            }
            catch (Exception exp)
            {
                Console.WriteLine("Exception while loading config file: {0}", exp.Message);
            }
            args = Environment.GetCommandLineArgs();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].Contains("/DataLoggerAsXML"))
                {
                    m_SaveDataLoggerAsXml = true;
                }
                if (args[i].Contains("/SaveTroFile"))
                {
                    m_SaveTrovisFile = true;
                }
            }
        }

        /// <summary>
        /// Stores the database, fetches remote control and debug flag through getAdditionalValue,
        /// and publishes them in CSingletonData. It then subscribes to host events and applies the
        /// database language. An exception stops the rest of that block, but the control unit and
        /// the execution view model are created afterwards in any case.
        /// </summary>
        public void setDatabase(IBaseDatabase a_database)
        {
            try
            {
                m_Database = a_database;
                m_appRemoteControl = (IApplicationRemoteControl)m_Database.getAdditionalValue("ApplicationRemoteControl");
                CSingletonData.Instance.AppRemoteControl = m_appRemoteControl;
                CSingletonData.Instance.Database = m_Database;
                CSingletonData.Instance.LanguageManager = m_rm;
                // Unboxing to bool throws when the value is null or not a bool, which skips the
                // subscriptions below it.
                m_bDebugMode = (bool)m_Database.getAdditionalValue("DebugMode");
                m_appRemoteControl.currentDirectoryChangedEvent += appRemoteControl_currentDirectoryChangedEvent;
                m_appRemoteControl.versionChangedEvent += versionTable_versionChangedEvent;
                m_appRemoteControl.allChangedEvent += viewChangeManager_allChanged;
                m_appRemoteControl.parametersRebuildAndTreeVisualsEvent += viewChangeManager_listViewRebuildAndTreeVisuals;
                m_Database.languageChangedEvent += database_languageChangedEvent;
                setLanguage(m_Database.language);
                m_rm.translateControl(this);
            }
            catch (Exception)
            {
            }
            // Created outside the try block, so it exists even when the block failed;
            // appRemoteControl may then still be null.
            m_TestExecutionControlUnit = new CTestExecutionControlUnit(appRemoteControl, m_Database);
            initAfterDatabase();
        }

        /// <summary>
        /// Replaces the whole dictionary reference in the shared settings rather than merging into
        /// it.
        /// </summary>
        public void SetOtherSetting(Dictionary<string, string> a_value)
        {
            AppHelper.SETTINGS.DATA.OtherSettings = a_value;
        }

        private void appRemoteControl_currentDirectoryChangedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-runs setLanguage, so the fallback to DefaultLanguage applies to database changes as
        /// well.
        /// </summary>
        private void database_languageChangedEvent(object sender, EventArgs e)
        {
            setLanguage(m_Database.language);
        }

        private void versionTable_versionChangedEvent(object sender, EventArgs e)
        {
        }

        private void viewChangeManager_listViewRebuildAndTreeVisuals(object sender, EventArgs e)
        {
        }

        private void viewChangeManager_allChanged(object sender, CRebuildAllEventArgs a_args)
        {
        }

        // direct call in main without async -> call async
        public void HandleStartAddOnsCompleted(object a_value)
        {
            // Fills the shared command-line options. When StartAutoTests is set, each address is
            // loaded, and tests with an Exception-state load error are skipped without a message.
            // The rest replace the main execution list, and the start is queued on the dispatcher,
            // so this method returns before any test runs.
            CCommandLineArgumentParser.ParseArguments<CCommandLineOptions>(null, CSingletonData.Instance.CommandLineOptions);
            if (CSingletonData.Instance.CommandLineOptions.StartAutoTests != null)
            {
                var executingTypes = new List<CTestBase>();
                foreach (var testAdr in CSingletonData.Instance.CommandLineOptions.StartAutoTests)
                {
                    var loader = new CTestLoader();
                    loader.Database = m_Database;

                    loader.LoadTest(testAdr);

                    if (!loader.Errors.Any(e => e.State == CTestLoader.LoadError.States.Exception))
                    {
                        // Uses the loaded root test as it is, whereas Open passes Clone() of it to
                        // the execution side.
                        executingTypes.Add(loader.TestHierarchie.Test.RefOriginalBase);
                    }
                }
                TestExecutionViewModel.SetTests(m_TestExecutionControlUnit.createExecutionContainersFromTests(executingTypes), true);
                m_TestLogView.DataContext = TestExecutionViewModel.TestLogViewModel;
                Application.Current.Dispatcher.BeginInvoke(new Action(async () =>
                {
                    await m_TestExecutionControlUnit.StartTests(TestExecutionViewModel.TestTreeListViewModel.TreeListModel.RootTests);
                }));
            }
        }

        /// <summary>
        /// Öffnet für eine CExecutionContainerBase elment in einem neuen Tab im TestLog.
        /// </summary>
        public void OpenTestLogsNewTabs(List<CExecutionContainerBase> a_tests)
        {
            // An empty list or a null first element opens nothing.
            if (a_tests.FirstOrDefault() == null)
                return;

            // Add new log
            CTestExecutionViewModel testExecutionViewModel = new CTestExecutionViewModel(this, m_Database, m_TestExecutionControlUnit);
            // The count before adding becomes the index; for example, with two extra pairs open
            // the new tabs get TestExecution_2_LOG and TestExecution_2_Execution. Closing a pair
            // lowers the count, so a later pair can reuse an index.
            var containerIndex = OtherTestExecutionViewModels.Count;
            testExecutionViewModel.SetTests(a_tests, true);
            // Subscribed after SetTests, so titles for the initial tests come from the explicit
            // SetLayoutTitles call below, not from this event.
            testExecutionViewModel.TestsSetEvent += ExecutionViewModel_TestsSetEvent;

            //create LogTestWindows for View
            LayoutAnchorable newContentTestLog = new LayoutAnchorable()
            {
                CanClose = true,
                ContentId = string.Format(TEST_EXECUTION_CONTENT_ID_TEMPLATE, containerIndex, TEST_EXECUTION_CONTENT_ID_LOG_SUFFIX)
            };
            LayoutAnchorable newContentTestExecution = new LayoutAnchorable()
            {
                CanClose = true,
                ContentId = string.Format(TEST_EXECUTION_CONTENT_ID_TEMPLATE, containerIndex, TEST_EXECUTION_CONTENT_ID_EXECUTION_SUFFIX)
            };
            // Added before the view model joins OtherTestExecutionViewModels, so SetLayoutTitles
            // does not count this pair's own name as already in use.
            TestExecutionLogList.Add(testExecutionViewModel, (newContentTestExecution, newContentTestLog));

            SetLayoutTitles(a_tests, newContentTestExecution, newContentTestLog);

            OtherTestExecutionViewModels.Add(testExecutionViewModel);

            var testLogView = new TestLogView();
            testLogView.DataContext = testExecutionViewModel.TestLogViewModel;
            newContentTestLog.Content = testLogView;
            // The log tab goes into the test-data pane and the execution tab into the left-side
            // pane.
            m_ctrlTestDataContainerPane.Children.Add(newContentTestLog);

            // Finds the owning view model through the log view's DataContext, removes it from the
            // list and the map, then closes the partner execution tab. The partner's Closed
            // handler then finds no view model and returns, so the closing stops there.
            newContentTestLog.Closed += (sender, e) =>
            {
                if (sender is not LayoutAnchorable layoutAnchorContent)
                    return;

                var layoutLogsViewModel = (layoutAnchorContent.Content as TestLogView).DataContext;
                var outdatetViewModel =
                    OtherTestExecutionViewModels.FirstOrDefault(vm => vm.TestLogViewModel == layoutLogsViewModel);
                if (outdatetViewModel == null)
                    return;

                OtherTestExecutionViewModels.Remove(outdatetViewModel);
                var viewContainer = TestExecutionLogList.GetValueOrDefault(outdatetViewModel);
                TestExecutionLogList.Remove(outdatetViewModel);
                viewContainer.testExecutionLayout.Close();
            };
            // Acts only when the log tab becomes selected, and then also selects its paired
            // execution tab; deselection is ignored.
            newContentTestLog.IsSelectedChanged += (sender, e) =>
            {
                if (sender is not LayoutAnchorable layoutLogAnchorable || !layoutLogAnchorable.IsSelected)
                    return;

                var layoutLogs = TestExecutionLogList.Values.ToList();
                var execIndex = layoutLogs.FindIndex(entry => entry.testLogLayout == layoutLogAnchorable);
                if (execIndex != -1)
                    layoutLogs[execIndex].testExecutionLayout.IsSelected = true;
            };

            // The execution view binds to the view model itself, while the log view above binds to
            // its TestLogViewModel.
            var testExecutionView = new TestExecutionView();
            testExecutionView.DataContext = testExecutionViewModel;
            newContentTestExecution.Content = testExecutionView;
            m_ctrlLeftSideContainerPane.Children.Add(newContentTestExecution);

            // Matches the view model by reference against the execution view's DataContext, then
            // removes the pair and closes the partner log tab.
            newContentTestExecution.Closed += (sender, e) =>
            {
                if (sender is not LayoutAnchorable layoutTestExecutionAnchorable)
                    return;

                var layoutExecutionViewModel = (layoutTestExecutionAnchorable.Content as TestExecutionView).DataContext;
                var outdatetViewModel =
                    OtherTestExecutionViewModels.FirstOrDefault(vm => vm == layoutExecutionViewModel);
                if (outdatetViewModel == null)
                    return;

                OtherTestExecutionViewModels.Remove(outdatetViewModel);
                var viewContainer = TestExecutionLogList.GetValueOrDefault(outdatetViewModel);
                TestExecutionLogList.Remove(outdatetViewModel);
                viewContainer.testLogLayout.Close();
            };

            // Acts only when the execution tab becomes selected, and then also selects its paired
            // log tab.
            newContentTestExecution.IsSelectedChanged += (sender, e) =>
            {
                if (sender is not LayoutAnchorable layoutLogAnchorable || !layoutLogAnchorable.IsSelected)
                    return;
                var layoutExecutions = TestExecutionLogList.Values.ToList();
                var logIndex = layoutExecutions.FindIndex(entry => entry.testExecutionLayout == layoutLogAnchorable);
                if (logIndex != -1)
                    layoutExecutions[logIndex].testLogLayout.IsSelected = true;
            };
        }

        /// <summary>
        /// Template for the ContentIds of the extra tabs: index first, suffix second.
        /// </summary>
        static readonly string TEST_EXECUTION_CONTENT_ID_TEMPLATE = "TestExecution_{0}_{1}";
        static readonly string TEST_EXECUTION_CONTENT_ID_LOG_SUFFIX = "LOG";
        static readonly string TEST_EXECUTION_CONTENT_ID_EXECUTION_SUFFIX = "Execution";

        /// <summary>
        /// Setzt die Titel der Log- un Viewer-Tabs nach den Tests und endure dies, falls diese bereits im Layout existieren.
        /// </summary>
        void SetLayoutTitles(List<CExecutionContainerBase> a_tests,LayoutAnchorable testExecutionLayout,LayoutAnchorable testLogLayout)
        {
            // Starts from the first test's name. When that name is the first test name of an open
            // extra view model, " (1)", " (2)" and so on are appended until it is free; for
            // example, with "Pump" and "Pump (1)" taken, the result is "Pump (2)".
            string testName = a_tests.FirstOrDefault()?.Name;

            // Evaluated lazily, so each Contains call re-reads the first test names of the extra
            // view models registered at that moment.
            IEnumerable<string> testNamesInUse = OtherTestExecutionViewModels.Select(vm => vm.Tests.FirstOrDefault()?.Name);
            // A null name leaves both titles unchanged.
            if (testName == null)
                return;
            int i = 1;
            while (testNamesInUse.Contains(testName))
            {
                testName = $"{a_tests.FirstOrDefault().Name} ({i})";
                i++;
            }

            // Names over 18 characters are shortened to the first 12, "..", and the last 6. For
            // example, AutomaticPumpControlTest (24 characters) becomes AutomaticPum..olTest. Only
            // the execution tab gets the short form; the log tab and both tooltips keep the full
            // name.
            var testNameTrimmed = testName.Length > 18 ? testName.Substring(0, 12) + ".." + testName.Substring(testName.Length - 6, 6) : testName;

            // Titles are set through BeginInvoke, so they appear after the dispatcher's current
            // work finishes.
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                testExecutionLayout.Title = testNameTrimmed;
                testExecutionLayout.ToolTip = testName;
                testLogLayout.Title = testName;
                testLogLayout.ToolTip = testName;
            });
        }
        /// <summary>
        /// Retitles an extra tab pair when its view model receives new tests. GetValueOrDefault
        /// gives a tuple of nulls for an unknown view model, which returns early.
        /// </summary>
        void ExecutionViewModel_TestsSetEvent(object sender, EventArgs e)
        {
            CTestExecutionViewModel viewModel = sender as CTestExecutionViewModel;
            if (viewModel == null)
                return;

            var testLayoutGroups = TestExecutionLogList.GetValueOrDefault(viewModel);
            var testExecutionLayout = testLayoutGroups.testExecutionLayout; 
            var testLogLayout = testLayoutGroups.testLogLayout;
            if (testExecutionLayout == null || testLogLayout == null)
                return;

            SetLayoutTitles(viewModel.Tests, testExecutionLayout, testLogLayout);
        }
        #endregion
        #region event handling
        private void m_ctrlAutoTestAddOnV2Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The develop flag follows the shared operation mode and decides whether the debug
            // panes show when the control loads.
            AppHelper.SETTINGS.DATA.Option.IsDevelopMode = AppHelper.SETTINGS.DATA.OperationMode == IAppHelper.StateOperationMode.Develop;
            HandleDebugMode(AppHelper.SETTINGS.DATA.Option.IsDevelopMode ?
                    IProcessCommand.tagCommand.DevelopMode : IProcessCommand.tagCommand.NormalMode);
            lv_PageLogging.Items.Clear();
        }

        private async void m_btnNewTest_Click(object sender, MouseButtonEventArgs e)
        {
            // The main part of the button always creates a test control; a test instruction can
            // only be created from the popup list.
            await DoCreateNewTest(TestType.TestControl);
        }

        private void m_btnHelp_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Hilfe ist nicht implementiert", "TROVIS 4");
        }

        private async void m_btnOpenTest_Click(object sender, MouseButtonEventArgs e)
        {
            // Unsaved changes are handled first; Cancel stops before the file dialog opens.
            if (await HandleSituationIfTestProjectLoaded() < 0)
            {
                return;
            }
            OpenTest(true, false);
        }

        /// <summary>
        /// When the settings' TestDirectory is empty, the dialog starts in the folder of the last
        /// opened file stored in the current user's registry under a key built from the module's
        /// "ModuleFullKey". Otherwise it starts in TestDirectory. After a file is picked it is
        /// opened, and its full path is stored as LastOpenedFile, with the key created when
        /// missing.
        /// </summary>
        public void OpenTest(bool forceLoadingTestCreation = false, bool forceLoadingTestExecution = false)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            string strInitialPath = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);

            string strRegistryPath = @"SOFTWARE\IXRIRIO AG\Trovis 6661 TROVIS-VIEW 4\Modules\" + m_Database.getAdditionalValue("ModuleFullKey").ToString() + "\\AddOns\\AutoTestAddonV2";

            if (string.IsNullOrEmpty(AppHelper.SETTINGS.DATA.TestDirectory))
            {
                RegistryKey trovisKey = Registry.CurrentUser.OpenSubKey(strRegistryPath);

                if (trovisKey != null)
                {
                    // A missing value gives null, GetDirectoryName(null) returns null, and the
                    // dialog keeps its default folder.
                    string strLastDir = Path.GetDirectoryName((string)trovisKey.GetValue("LastOpenedFile"));

                    if (strLastDir != null)
                    {
                        dlg.InitialDirectory = strLastDir;
                    }
                }
            }
            else
            {
                dlg.InitialDirectory = !string.IsNullOrEmpty(AppHelper.SETTINGS.DATA.TestDirectory) ? AppHelper.SETTINGS.DATA.TestDirectory : strInitialPath;
            }
            
            dlg.DefaultExt = ".xml";
            dlg.Filter = "XML documents (.xml)|*.xml";
            dlg.Multiselect = false;
            dlg.CheckPathExists = true;

            Nullable<bool> result = dlg.ShowDialog();

            if (result == true)
            {
                Open(dlg.FileName, forceLoadingTestCreation, forceLoadingTestExecution);

                RegistryKey trovisKey = Registry.CurrentUser.OpenSubKey(strRegistryPath, true);
                if (trovisKey == null)
                {
                    trovisKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strRegistryPath);
                }

                trovisKey.SetValue("LastOpenedFile", dlg.FileName);
            }
        }

        /// <summary>
        /// Public entry point that prompts about unsaved changes, then opens with a forced rebuild
        /// of the design tree.
        /// </summary>
        public async void DoOpen(string a_strFileOpen)
        {
            if (await HandleSituationIfTestProjectLoaded() < 0)
            {
                return;
            }
            Open(a_strFileOpen, true, false);
        }
        /// <summary>
        /// Loads and checks the file, and on success the design tree is rebuilt only when forced,
        /// or when a model exists and has no changes. The execution side is always refreshed, the
        /// recent files are updated and saved, and timings are logged. A load exception shows the
        /// first recorded error's text and returns before any timing is logged.
        /// </summary>
        private void Open(string a_fileName, bool forceLoadingTestCreation, bool forceLoadingTestExecution)
        {
            var stst = new CTimeHelper.Statistics("OpenTestFiles", true);
            stst.SetTimer("_OverAll");

            stst.SetTimer("_LoadFiles");
            CTestLoader loader = new CTestLoader();
            loader.Database = m_Database;
            loader.LoadTest(a_fileName);
            stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_LoadFiles");

            if (loader.Errors.Any(e => e.State == CTestLoader.LoadError.States.Exception))
            {
                CMessageBox.Show(loader.Errors.First().Text, m_rm.getString("strAutoTestAddOnWindowV2Title"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // check consistency
            stst.SetTimer("_CheckConsistency");
            // Appends warnings to loader.Errors, which the next check counts.
            loader.CheckConsistencyLoadesFiles();
            stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_CheckConsistency");
            MessageBoxResultEx result = MessageBoxResultEx.OK;
            if (loader.Errors.Any(e => e.State == CTestLoader.LoadError.States.Warning))
            {
                // $NUM$ becomes the warning count; with 3 warnings it reads 3. Loading continues
                // only when the box returns OK.
                result = CMessageBox.Show(m_rm.getString("strLoadTestWarningMsg").Replace("$NUM$",
                    loader.Errors.Where(e => e.State == CTestLoader.LoadError.States.Warning).ToList().Count.ToString()),
                    m_rm.getString("strAutoTestAddOnWindowV2Title"), MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            if (result == MessageBoxResultEx.OK)
            {
                AppHelper.SETTINGS.DATA.Option.TestDirectory = Path.GetDirectoryName(a_fileName);

                var root = loader.TestHierarchie;

                //update file list
                lv_PageLoad.Items.Clear();
                // The load time is formatted with "f1", so 4 files in 12.345 ms are reported as 4
                // files and 12.3 ms, with the culture's decimal separator.
                lv_PageLoad.Items.Add(new ListViewItem()
                { Content = "Summe Ladezeit für " + loader.LoadFiles.Count.ToString() + " Dateien beträgt " + loader.LoadTime.ToString("f1") + "ms" });
                lv_PageLoad.Items.Add(new ListViewItem() { Content = "" }); //Leerzeile dazu
                foreach (CTestLoader.ItemTestFileInfo info in loader.LoadFiles)
                {
                    lv_PageLoad.Items.Add(new ListViewItem()
                    { Content = "Read (" + info.TimeToLoad.ToString("f1") + "ms) - " + info.FullFileName });
                }
                SetButtonState(true);

                bool bChangedDesignPart = false;
                bool bChangedExecutionPart = false;
                MainViewModel treeViewMainModel = dockManager.DataContext as MainViewModel;
                // When the design tree is kept, the execution side below still gets the newly
                // loaded test.
                if (forceLoadingTestCreation || (treeViewMainModel != null && !treeViewMainModel.AnyTestHasChanges(null)))
                {
                    if (treeViewMainModel != null)
                    {
                        // The old model loses this window's handlers and is disposed, and the host
                        // events are detached, so the re-subscription below does not register them
                        // twice.
                        stst.SetTimer("_DisposeMainModel");
                        bChangedDesignPart = true;
                        treeViewMainModel.OnSelectedTestNode -= OnSelectedTestNode;
                        treeViewMainModel.OnSendCommand -= OnSendCommand;
                        treeViewMainModel.OnSendLogItem -= OnSendLogItem;
                        treeViewMainModel.Dispose();
                        if (m_appRemoteControl != null)
                        {
                            m_appRemoteControl.contextMenuPopupEvent -= OnApplicationRemoteControl_contextMenuPopupEvent;
                            m_appRemoteControl.appClosingEvent -= M_appRemoteControl_AppClosingEvent;
                        }
                        stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_DisposeMainModel");
                    }
                    stst.SetTimer("_InitMainModel");
                    // Handlers are attached before Initialize runs, so events raised during
                    // initialization, if any, already reach this window.
                    treeViewMainModel = new MainViewModel(this.database, m_TestExecutionControlUnit, loader, m_rm, this.windowTitle);
                    treeViewMainModel.OnSelectedTestNode += OnSelectedTestNode;
                    treeViewMainModel.OnSendCommand += OnSendCommand;
                    treeViewMainModel.OnSendLogItem += OnSendLogItem;
                    treeViewMainModel.Initialize();
                    if (m_appRemoteControl != null)
                    {
                        m_appRemoteControl.contextMenuPopupEvent += OnApplicationRemoteControl_contextMenuPopupEvent;
                        m_appRemoteControl.appClosingEvent += M_appRemoteControl_AppClosingEvent;
                    }
                    stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_InitMainModel");
                    
                    //Binding der Bäume Struktur vorbereiten (weißt viele weitere Objekte implizit zu)
                    stst.SetTimer("_ApplyContextMainModel");
                    // Setting DataContext last binds the dock content to the finished model;
                    // TestCreationViewModel reads it from here.
                    dockManager.DataContext = treeViewMainModel;
                    stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_ApplyContextMainModel");
                }
                //bind Test Liste (alles erneuern, vorher neu laden)
                stst.SetTimer("_TestExecutionMainModel");
                bChangedExecutionPart = true;
                // The execution view model receives Clone() of the loaded root test, wrapped in
                // execution containers, rather than the loader's own instance.
                var tempList = new List<CTestBase> { (CTestBase)loader.TestHierarchie.Test.RefOriginalBase.Clone() };
                var executionTests = m_TestExecutionControlUnit.createExecutionContainersFromTests(tempList);
                TestExecutionViewModel.SetTests(executionTests, false);
                stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_TestExecutionMainModel");

                // Now Update AppHelper.SETTINGS.DATA.RecentFilesList
                stst.SetTimer("_RecentFilesMainModel");
                AppHelper.SETTINGS.DATA.RecentFilesList.Add(a_fileName);
                // Refreshes the popup and writes the list to disk.
                OpenButton_UpdateRecentFilesList();
                stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_RecentFilesMainModel");
                if (bChangedExecutionPart)
                {
                    stst.SetTimer("_FlagsTestExecutionMainModel");
                    // The flag is true only when the design tree was rebuilt from this same load.
                    // When the tree was kept, it belongs to an earlier project and the flag is
                    // false.
                    if (bChangedDesignPart)
                    {
                        TestExecutionViewModel.TestExecutionAndDesignAreEqual = true;
                    }
                    else
                    {
                        TestExecutionViewModel.TestExecutionAndDesignAreEqual = false;
                    }
                    stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_FlagsTestExecutionMainModel");
                }
            }
            stst.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_OverAll");

            // Sends the collected span strings to the page log, where each one is inserted at the
            // top.
            OnSendLogItem(stst.GetAllSpanInMS(CTimeHelper.TypeStatisticItem.Single));
        }

        /// <summary>
        /// Forwards the host's closing event to the current design model, if there is one.
        /// </summary>
        private void M_appRemoteControl_AppClosingEvent(object sender, CAppClosingEventArgs e)
        {
            (dockManager.DataContext as MainViewModel)?.OnAppClosingEvent(sender, e);
        }

        private void OnSelectedTestNode(CTestBase a_testNode)
        {
            EditTestBase(a_testNode);
        }

        public void EditTestBase(CTestBase a_testNode)
        {
            // Null and test types other than control or instruction are ignored; control is
            // checked first.
            if (a_testNode != null)
            {
                if (a_testNode is CTestControl ctrl)
                {
                    CreateDocumentTestControl(ctrl);
                }
                else if (a_testNode is CTestInstruction instruc)
                {
                    CreateDocumentTestInstruction(instruc);
                }
            }
        }

        private async void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox != null)
            {
                string result = null;

                // The binding source is updated after the 500 ms debounce, and only if the
                // debouncer has called back with a value; otherwise result stays null.
                await Debouncer.DelayProcessing(textBox.Text, x => { result = x; }, 500);

                if (result != null)
                {
                    (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                }
            }
        }


        private void OnFlagTestExecutionActiveChanged(object sender, EventArgs e)
        {
        }

        private void OnApplicationRemoteControl_contextMenuPopupEvent(object a_sender, CContextMenuPopupEventArgs a_CContextMenuPopupEventArgs)
        {
            // Adds entries only while the test-data layout is shown and the popup comes from the
            // host's main list view.
            if (m_state == StateLayout.TestDaten && m_appRemoteControl != null)
            {
                ContextMenu contextMenu = a_CContextMenuPopupEventArgs.contextMenu as ContextMenu;
                //MenuItem with context menu items to add parameters from the Trovis tree view to helper group boxes
                if (a_CContextMenuPopupEventArgs.contextMenuPopupSource == TContextMenuPopupSource.MainAppListView)
                {
                    MenuItem parametertable = new MenuItem
                    {
                        Header = m_rm.getString("strAutoTestAddonV2_remoteControl_contextMenuPopupEvent"),
                        IsEnabled = true
                    };
                    MenuItem parameterStart = new MenuItem()
                    {
                        Header = m_rm.getString("strAutoTestAddonV2_Startparameter")// "add to start parameter"
                    };
                    parameterStart.Click += OnApplicationRemoteControl_contextMenuMenuItem_Click;
                    parameterStart.Tag = CPageBase.EAutoTestAddonParameterType.StartParameter;

                    // A multi-selection is first reduced to nodes whose parent is a directory. The
                    // start item is then enabled only if exactly one node remains and the first
                    // node of the unfiltered selection is a writeable parameter.
                    List<IBaseTreeNode> nodes = new List<IBaseTreeNode>(m_appRemoteControl.currentSelectedTreeNodes);
                    if (nodes.Count > 1)
                    {
                        nodes = nodes.FindAll(treeNode => treeNode.parentTreeNode.treeItemType == TTreeItemTypes.Directory);
                    }
                    if (nodes.Count != 1 || m_appRemoteControl.currentSelectedTreeNodes[0].treeItemType !=
                            TTreeItemTypes.Parameter || m_appRemoteControl.currentSelectedTreeNodes[0].isItemWriteable == false)
                    {
                        parameterStart.IsEnabled = false;
                    }

                    MenuItem parameterConfig = new MenuItem()
                    {
                        Header = m_rm.getString("strAutoTestAddonV2_Vorkonfiguration") // "add to configuration parameter"
                    };
                    parameterConfig.Click += OnApplicationRemoteControl_contextMenuMenuItem_Click;
                    parameterConfig.Tag = CPageBase.EAutoTestAddonParameterType.ConfigurationParameter;
                    // Configuration is disabled as soon as any selected node is not a writeable
                    // parameter.
                    foreach (IBaseTreeNode node in m_appRemoteControl.currentSelectedTreeNodes)
                    {
                        if (node.treeItemType != TTreeItemTypes.Parameter || node.isItemWriteable == false)
                        {
                            parameterConfig.IsEnabled = false;
                            break;
                        }
                    }
                    MenuItem parameterObservations = new MenuItem()
                    {
                        Header = m_rm.getString("strAutoTestAddonV2_Beobachtungswerte") // "add to observation parameter"
                    };
                    parameterObservations.Click += OnApplicationRemoteControl_contextMenuMenuItem_Click;
                    parameterObservations.Tag = CPageBase.EAutoTestAddonParameterType.MonitoringParameter;
                    // Observation is disabled as soon as any selected node is not a parameter or
                    // has executeFlag set.
                    foreach (IBaseTreeNode node in m_appRemoteControl.currentSelectedTreeNodes)
                    {
                        if (node.treeItemType != TTreeItemTypes.Parameter || node.treeItemParameter.executeFlag == true)
                        {
                            parameterObservations.IsEnabled = false;
                            break;
                        }
                    }

                    parametertable.Items.Add(parameterStart);
                    parametertable.Items.Add(parameterConfig);
                    parametertable.Items.Add(parameterObservations);

                    // A separator is added only when the menu already has items, so the submenu
                    // never starts with a separator.
                    if (contextMenu.Items.Count > 0)
                    {
                        contextMenu.Items.Add(new Separator());
                    }
                    contextMenu.Items.Add(parametertable);

                    // Sets cancelPopup to false so that the host shows the popup with the added
                    // submenu.
                    a_CContextMenuPopupEventArgs.cancelPopup = false;
                }
            }
        }

        /// <summary>
        /// The menu item's Tag selects the target. Monitoring takes every selected parameter.
        /// Configuration takes writeable parameters and shows a message only when a single invalid
        /// node is selected. Start needs exactly one writeable parameter after filtering.
        /// OnAddTreeNodes then carries the type and the list to the pages.
        /// </summary>
        private void OnApplicationRemoteControl_contextMenuMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs)
        {
            List<IBaseTreeNode> listExecute = new List<IBaseTreeNode>();
            if ((a_sender as MenuItem).Tag is CPageBase.EAutoTestAddonParameterType)
            {
                switch ((CPageBase.EAutoTestAddonParameterType)(a_sender as MenuItem).Tag)
                {
                    case CPageBase.EAutoTestAddonParameterType.MonitoringParameter: //add to observation parameter
                        foreach (IBaseTreeNode node in m_appRemoteControl.currentSelectedTreeNodes)
                        {
                            if (node.treeItemType == TTreeItemTypes.Parameter)
                            {
                                listExecute.Add(node);
                            }
                        }
                        OnAddTreeNodes?.Invoke(((CPageBase.EAutoTestAddonParameterType)((a_sender as MenuItem).Tag)), listExecute);
                        break;
                    case CPageBase.EAutoTestAddonParameterType.ConfigurationParameter:
                        foreach (IBaseTreeNode node in (m_appRemoteControl.currentSelectedTreeNodes))
                        {
                            if (node.treeItemType == TTreeItemTypes.Parameter && node.isItemWriteable)
                            {
                                listExecute.Add(node);
                            }
                            else if (m_appRemoteControl.currentSelectedTreeNodes.Count == 1)
                            {
                                MessageBox.Show(m_rm.getString("strAutoTestAddonV2_InvalidParamCfg"));
                            }
                        }
                        OnAddTreeNodes?.Invoke(((CPageBase.EAutoTestAddonParameterType)((a_sender as MenuItem).Tag)), listExecute);
                        break;
                    case CPageBase.EAutoTestAddonParameterType.StartParameter: //add to start parameter
                        // Nodes whose parent is a parameter and invisible nodes are removed only
                        // for multi-selections; a single node is checked as it is.
                        listExecute = new List<IBaseTreeNode>(m_appRemoteControl.currentSelectedTreeNodes);
                        if (listExecute.Count > 1)
                        {
                            listExecute.RemoveAll(treeNode => treeNode.parentTreeNode.treeItemType == TTreeItemTypes.Parameter);
                            listExecute.RemoveAll(treeNode => !treeNode.isItemVisible);
                        }
                        if (listExecute.Count == 1)
                        {
                            if (listExecute[0].treeItemType == TTreeItemTypes.Parameter && listExecute[0].isItemWriteable)
                            {
                                OnAddTreeNodes?.Invoke(((CPageBase.EAutoTestAddonParameterType)((a_sender as MenuItem).Tag)), listExecute);
                            }
                            else
                            {
                                MessageBox.Show(m_rm.getString("strAutoTestAddonV2_InvalidParam"));
                            }
                        }
                        else
                        {
                            MessageBox.Show(m_rm.getString("strAutoTestAddonV2_OneStartParam"));
                        }
                        break;
                }
            }
        }

        private void CustomSplitButtonCtrl_NewLoaded(object sender, RoutedEventArgs e)
        {
            // Takes the button image from the "newImage" resource and fills the popup list.
            m_btnNewTest.MainButtonImage = new Image
            {
                Source = (ImageSource)Resources["newImage"]
            };

            //Bereite die Liste mit New aus Markup vor
            NewButton_UpdateCommandList();
        }

       

        private async void CustomSplitButtonCtrl_NewPopupListViewDoubleClick(object item, MouseButtonEventArgs e)
        {
            // Compares the entry with the current translations; text that matches neither creates
            // nothing.
            string result = item as string;
            if (!string.IsNullOrEmpty(result))
            {
                if (result == m_rm.getString("strTestControlCreate"))
                {
                    await DoCreateNewTest(TestType.TestControl);
                }
                else if (result == m_rm.getString("strTestInstructionCreate"))
                {
                    await DoCreateNewTest(TestType.TestInstruction);
                }
            }
        }

        private void CustomSplitButtonCtrl_OpenLoaded(object sender, RoutedEventArgs e)
        {
            // Takes the button image from the "openImage" resource and fills the recent-files
            // popup, which also writes the list to disk.
            m_btnOpenTest.MainButtonImage = new Image
            {
                Source = (ImageSource)Resources["openImage"]
            };

            OpenButton_UpdateRecentFilesList();
        }

        private void CustomSplitButtonCtrl_OpenPopupListViewDoubleClick(object item, MouseButtonEventArgs e)
        {
            string result = item as string;
            if (result != null)
            {
                string strOpenFile = result;

                // A listed file that no longer exists gives a warning with $FILE$ replaced and
                // stays in the list. An existing file goes through DoOpen on the dispatcher, which
                // prompts about unsaved changes first.
                if (File.Exists(strOpenFile))
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        DoOpen(strOpenFile);
                    });
                }
                else
                {
                    CMessageBox.Show(m_rm.getString("strOpenFile_NotAvailable").Replace("$FILE$", strOpenFile),
                        m_rm.getString("strAutoTestAddOnWindowV2Title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void OnSendCommand(IProcessCommand.tagCommand a_cmd)
        {
            // Runs the command on the UI thread with Invoke, so the caller waits until it has been
            // handled.
            Application.Current.Dispatcher.Invoke(() =>
            {
                ProcessCommand(a_cmd);
            });
        }

        private void OnSendLogItem(object a_oItem)
        {
            // Runs on the UI thread. A string is logged as is, a List<string> item by item, and
            // any other object through ToString; null is ignored. Because every line is inserted
            // at the top, a list ["a", "b"] ends with "b" shown above "a".
            Application.Current.Dispatcher.Invoke(() =>
            {
                //call recursively if List<string>
                if (a_oItem != null)
                {
                    if (a_oItem is string)
                    {
                        WriteLogItem((string)a_oItem, true);

                    }
                    else if (a_oItem is List<string>)
                    {
                        foreach (string strItem in (List<string>)a_oItem)
                        {
                            WriteLogItem(strItem, true);
                        }
                    }
                    else
                    {
                        WriteLogItem(a_oItem.ToString(), true);
                    }
                }
            });
        }

        private void m_btnNewTestExecution_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region IsSelectedChanged of layout anchorables
        /// <summary>
        /// Willst du den TestTree auswählst, soll gleich der TestLog ausgewählt werden.
        /// </summary>
        private void TreeTestWindow_IsSelectedChanged(object sender, EventArgs e)
        {
            // Only a change to selected triggers this; the log window is then selected as well,
            // and deselecting the tree changes nothing.
            if (((sender as LayoutAnchorable)?.IsSelected ?? false))
            {
                if (!testLogWindow.IsSelected)
                {
                    testLogWindow.IsSelected = true;
                }
            }
        }

        private void TestLogWindow_IsSelectedChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
