/*
 * Base WPF page control for building tests: it holds the page's language resources and the
 * database and data handed over by ApplyData, and it moves parameters into list views by drag and
 * drop. While a drag is in progress, DoDragOver and DoDragOverItem ask the overridable
 * DoCheckNodes whether to allow it. DoDrop and DoDropItem turn the dragged tree nodes or list
 * entries into IAutoTestAddOnParameter objects through CreateParametersFromTreeNodes or
 * CreateParametersFrom. AddParametersToList or InsertParametersToList then changes the target
 * collection, rebuildListView regenerates the visible rows and renumbers ids, and DoUpdate raises
 * OnUpdate. m_dragStartListView decides whether a drop reorders the list it came from or adds
 * converted copies, and static fields carry protocol selections and every dropped parameter across
 * all pages. Initialize must be paired with Terminate, and ApplyData must run before any list is
 * rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Documents;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Controls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.Dialog;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Events;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using System.Data;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls;

/// <summary>
/// The virtual hooks DoCheckNodes, GetSpecialParameter, CreateOneParameterFrom, HandleAddTreeNodes
/// and the language methods return false or null, or do nothing, in this class. Until a derived
/// page overrides them, drags are never accepted, entries dropped from other lists produce no
/// parameters, and every tree-node drop takes the plain path in CreateParametersFromTreeNodes.
/// </summary>
public class CPageBase : UserControl, IPageControls
{
    /// <summary>
    /// Raised only through DoUpdate, after every list change made by the add, insert, remove and
    /// translate helpers below, each time with tagUpdateTyp.Stati.
    /// </summary>
    public event Action<object, UpdateArgs> OnUpdate;
    /// <summary>
    /// Resource key for the page title; TitlePage resolves it through m_rm.
    /// </summary>
    protected string m_strTitleRaw;
    protected CWPFLanguageResourceManager m_rm;
    protected string m_strLanguage;

    protected IBaseDatabase m_base_database;
    /// <summary>
    /// CreateParametersFromTreeNodes casts this to CTestInstruction; when it holds something else,
    /// the parameters it creates carry a null test instruction.
    /// </summary>
    protected object m_base_data;
    /// <summary>
    /// Created lazily and cached by GetDragDropFolderManager; a call with a_UseCache false replaces
    /// it.
    /// </summary>
    protected CDragDropFolderManager m_dragAndDropFolder;
    /// <summary>
    /// Source list of a drag between list views, or null for a tree-node drop. The list helpers
    /// compare it with the target list: the same list means reorder the existing items, and a
    /// different or null one means append converted copies. DoMouseMove starts a drag only while it
    /// is non-null.
    /// </summary>
    protected ListView m_dragStartListView;
    /// <summary>
    /// Position compared with the current mouse position in DoMouseMove against the system minimum
    /// drag distances.
    /// </summary>
    protected Point m_dragStartPoint;
    /// <summary>
    /// Set to true by DoDrop and DoDropItem once they recognise the payload; this class never
    /// resets it.
    /// </summary>
    protected bool m_IsDragHandled;
    /// <summary>
    /// The single insert-marker adorner shown on the list item under the pointer. DoDragEnterItem
    /// creates it, and DoDragLeaveItem or DoDropItem removes it. It is cast to IMyMarker to pass
    /// pointer positions on and to read StatusMarker.
    /// </summary>
    private Adorner m_InsertMarker;
    public bool isDisplayCheckEnabled { get; set; }

    public string TitlePage
    {
        get
        {
            // Returns "-undef-" until both a language manager and a raw title key are set, for
            // example before Initialize or when the instance had no LangManager.
            if ((m_rm != null) && (m_strTitleRaw != null))
                return m_rm.getString(m_strTitleRaw);
            else
                return "-undef-";
        }
    }


    /// <summary>
    /// Subscribes to the instance's language and tree-node events. Each call adds a further
    /// subscription, so calling it twice makes the handlers run twice. Terminate with the same
    /// instance removes them; until then the instance's events keep a reference to this page.
    /// </summary>
    public void Initialize(string a_strTitleRaw, IEventsAutoTestAddOnV2 a_inst)
    {
        m_strTitleRaw = a_strTitleRaw;

        a_inst.OnUpdateLanguage += OnUpdateLanguage;
        a_inst.OnAddTreeNodes += OnAddTreeNodes;

        // With no LangManager yet, m_rm stays null until OnUpdateLanguage delivers one.
        if (a_inst.LangManager != null)
            SetLanguage(a_inst.LangManager, a_inst.LangManager.currentLanguage);
    }

    public void Terminate(IEventsAutoTestAddOnV2 a_inst)
    {
        a_inst.OnUpdateLanguage -= OnUpdateLanguage;
        a_inst.OnAddTreeNodes -= OnAddTreeNodes;
    }

    /// <summary>
    /// Stores the database and data used later by rebuildListView and
    /// CreateParametersFromTreeNodes. This base version returns true on every call.
    /// </summary>
    public virtual bool ApplyData(IBaseDatabase a_database, object a_data)
    {
        m_base_database = a_database;
        m_base_data = a_data;
        return true;
    }

    public virtual List<int> CalcInvalidTreeNodes()
        => null;

    public virtual void UpdateLanguage()
    {

    }
    protected virtual void UpdateLanguageListView()
    {

    }

    /// <summary>
    /// The manager and language are stored first so that the overrides of UpdateLanguage and
    /// UpdateLanguageListView, called in that order, already see the new values.
    /// </summary>
    protected virtual void SetLanguage(CWPFLanguageResourceManager rm, string strLanguage)
    {
        m_rm = rm;
        m_strLanguage = strLanguage;
        UpdateLanguage();
        UpdateLanguageListView();
    }
    protected virtual void HandleAddTreeNodes(EAutoTestAddonParameterType a_ParaTyp, List<IBaseTreeNode> a_listTreeNode)
    {

    }

    /// <summary>
    /// Item type expected in combo boxes handled by SelectComboBoxItemByValue, which matches on
    /// index; hasImage is true whenever an image is set.
    /// </summary>
    public class CComboBoxItem
    {
        public string index { get; set; }
        public string name { get; set; }
        public ImageSource image { get; set; }
        public bool hasImage { get { return image != null; } }
    }

    //static purpose to hold the parameter Values for Test Instruction
    public static List<AutoTestAddOnV2Lib.TestCreation.Controls.CUserEventLogEntryDialog.ItemTestParameter> ProtocolTypeItems { get; set; }
    /// <summary>
    /// Static, so every page instance shares these lists. They are filled only by the EVENTLOGGING
    /// branch of CreateParametersFromTreeNodes.
    /// </summary>
    public static List<AutoTestAddOnV2Lib.TestCreation.Controls.CUserEventLogEntryDialog.ItemTestParameter> ProtocolEventItems { get; set; }
    public static List<AutoTestAddOnV2Lib.TestCreation.Controls.CUserEventLogEntryDialog.ItemTestParameter> ProtocolTimeItems { get; set; }

    /// <summary>
    /// Taken from the user event log dialog. Protocol_ID2 also serves as the number of array
    /// elements read by getProtocolItems.
    /// </summary>
    public static int Protocol_ID1 { get; set; }

    public static int Protocol_ID2 { get; set; }

    /// <summary>
    /// Looks among the given direct children for nodes whose parameter id equals treeItemId. For
    /// each match it reads dimension consecutive array elements from the current parameter table,
    /// at param.id + index * dimensionIDInc. With id 100, dimensionIDInc 4 and dimension 3, it
    /// reads 100, 104 and 108. A dimension of zero or less yields an empty list.
    /// </summary>
    private List<AutoTestAddOnV2Lib.TestCreation.Controls.CUserEventLogEntryDialog.ItemTestParameter> getProtocolItems(IList<IBaseTreeNode> a_treeChildNodes, int treeItemId, int dimension)
    {
        List<AutoTestAddOnV2Lib.TestCreation.Controls.CUserEventLogEntryDialog.ItemTestParameter> items = new List < AutoTestAddOnV2Lib.TestCreation.Controls.CUserEventLogEntryDialog.ItemTestParameter>();
        foreach (IBaseTreeNode childNode in a_treeChildNodes)
        {

            // Nodes whose parameter is not a CBaseParameter are skipped because dimensionIDInc is
            // needed for the element stride.
            CBaseParameter param = childNode.treeItemParameter as CBaseParameter;


                if (param != null && childNode.treeItemParameter.id == treeItemId)
                {
                    for (int index = 0; index < dimension; index++)
                    {
                        IBaseParameter pa = childNode.treeItemParameter.database.currentParameterTable.parameters[param.id + index * param.dimensionIDInc];
                        // getProcessedFromRaw must return a string here, otherwise the cast to
                        // FValue throws.
                        items.Add(new AutoTestAddOnV2Lib.TestCreation.Controls.CUserEventLogEntryDialog.ItemTestParameter()
                        {
                            Name = pa.name,
                            Index = index,
                            ID = (uint)pa.id,
                            treeID = (uint)childNode.id,
                            RawValue = pa.Value,
                            FValue = (string)pa.getProcessedFromRaw(pa.Value)
                        });
                    }
                }
        }

        return items;
    }

    /// <summary>
    /// Keeps children of parameter nodes by passing false for a_ignoreParameterChildren.
    /// </summary>
    protected virtual List<IAutoTestAddOnParameter> CreateParametersFromTreeNodes(List<IBaseTreeNode> a_treeNodes, EAutoTestAddonParameterType a_parameterType)
    {
        return CreateParametersFromTreeNodes(a_treeNodes, a_parameterType, false);
    }


    /// <summary>
    /// Builds parameters of the requested kind from dropped tree nodes and adds each one to
    /// allDroppedParameters too. When GetSpecialParameter reports a special parameter, a dialog
    /// picks the items; otherwise the visible, non-directory, non-separator nodes are used
    /// directly. The running count becomes each new parameter's position id.
    /// </summary>
    protected virtual List<IAutoTestAddOnParameter> CreateParametersFromTreeNodes(List<IBaseTreeNode> a_treeNodes, EAutoTestAddonParameterType a_parameterType, bool a_ignoreParameterChildren)
    {
        List<IBaseTreeNode> lstTreeNode = a_treeNodes;
        bool isForLogic = false;

        List<IAutoTestAddOnParameter> parameters = new List<IAutoTestAddOnParameter>();
        IAutoTestAddOnParameter addOneParameter;
        CTestInstruction testInstuction = m_base_data as CTestInstruction;

        // The base GetSpecialParameter returns null, so without an override the else branch below
        // is taken.
        string specialParameter = GetSpecialParameter(lstTreeNode);
        if (!string.IsNullOrEmpty(specialParameter))
        {


           // The report parameters need the first dropped node to be a CDirectoryTreeNode, whose
           // children and directory id feed the chart selection dialog. Any exception in this
           // branch, including a failed cast, ends it, and the parameters gathered so far are
           // returned.
           if ( SelectParameterFromChart.IsOneOfThis(specialParameter,new List<string>() { "$PST_REPORT", "$FST_REPORT", "$VSIG_REPORT" }))
           {

                try
                {
                    CDragDropFolderManager.CModule currentModul = GetDragDropFolderManager().GetReferenceOfCurrentModul(m_base_database.moduleName);
                    int rootId = (a_treeNodes[0] as CDirectoryTreeNode).directoryID;
                    IList<IBaseTreeNode> lstTreeNode_new = (a_treeNodes[0] as CDirectoryTreeNode).childNodes;
                    SelectParameterFromChart dlg_parameterFromChart = new SelectParameterFromChart(currentModul, rootId, lstTreeNode_new, m_rm);

                    bool? dlg_Res = dlg_parameterFromChart.ShowDialog();
                    // Only a true dialog result adds parameters; a cancel or a null result returns
                    // an empty list.
                    if (dlg_Res.HasValue && dlg_Res.Value)//User wants to continue
                    {
                        foreach (SelectParameterFromChart.ScanParameterFromNodes.ItemTestParameter item in dlg_parameterFromChart.Result)
                        {
                            switch (a_parameterType)
                            {
                                case EAutoTestAddonParameterType.ConfigurationParameter:
                                    // Element indexes above zero are appended to the name, so Name
                                    // "Gain" with Index 2 becomes "Gain [2]" while Index 0 stays
                                    // "Gain".
                                    addOneParameter = new CConfigurationParameterItem(testInstuction, parameters.Count, item.ID, item.TID, item.Name + (item.Index > 0 ? " [" + item.Index + "]" : ""));
                                    break;
                                case EAutoTestAddonParameterType.MonitoringParameter:
                                    addOneParameter = new CWatchParameterItem(testInstuction, parameters.Count, item.ID, item.TID, item.Name + (item.Index > 0 ? " [" + item.Index + "]" : ""));
                                    break;
                                case EAutoTestAddonParameterType.StartParameter:
                                    addOneParameter = new CStartParameterItem(testInstuction, parameters.Count, item.ID, item.TID, item.Name + (item.Index > 0 ? " [" + item.Index + "]" : ""));
                                    break;
                                default:
                                    throw new ArgumentException("Unknown EAutoTestAddonParameterType!" + a_parameterType.ToString());
                            }

                            parameters.Add(addOneParameter);
                            // allDroppedParameters is static and is only appended to here, so it
                            // grows across every drop on every page.
                            allDroppedParameters.Add(addOneParameter);
                        }
                    }

                }
                catch {; }
            }
           else if (specialParameter.Contains("EVENTLOGGING"))
            {
                isUserEventLogging = true;
                AutoTestAddOnV2Lib.TestCreation.Controls.CIDUserEventLogDialog dlgIDUserEventLogDialog = new AutoTestAddOnV2Lib.TestCreation.Controls.CIDUserEventLogDialog();
                dlgIDUserEventLogDialog.ShowDialog();
                isProtocolEventSelected = dlgIDUserEventLogDialog.isEventSelected;
                isProtocolTypeSelected = dlgIDUserEventLogDialog.isTypeSelected;
                Protocol_ID1 = dlgIDUserEventLogDialog.ProtocolID1;
                Protocol_ID2 = dlgIDUserEventLogDialog.ProtocolID2;
                // All three lookups search the first dropped node's children and use Protocol_ID2
                // as the element count.
                ProtocolTypeItems = getProtocolItems(a_treeNodes[0].childNodes, 134508544, Protocol_ID2);
                ProtocolEventItems = getProtocolItems(a_treeNodes[0].childNodes, 134512640, Protocol_ID2);
                ProtocolTimeItems = getProtocolItems(a_treeNodes[0].childNodes, 134516736, Protocol_ID2);
                // Event items are added before type items, and names are numbered from the running
                // count plus one. Three event items give "Event:Protocol ID 1" to "3", and the
                // first type item is then "Type:Protocol ID 4". Time items are stored but not
                // turned into parameters here.
                if (isProtocolEventSelected)
                {
                    foreach (var item in ProtocolEventItems)
                    {
                        addOneParameter = new CWatchParameterItem(testInstuction, parameters.Count, (int)item.ID, (int)item.treeID, "Event:Protocol ID " + (parameters.Count + 1));
                        parameters.Add(addOneParameter);
                        allDroppedParameters.Add(addOneParameter);
                    }

                }

                if (isProtocolTypeSelected)
                {
                    foreach (var item in ProtocolTypeItems)
                    {
                        addOneParameter = new CWatchParameterItem(testInstuction, parameters.Count, (int)item.ID, (int)item.treeID, "Type:Protocol ID " + (parameters.Count + 1));
                        parameters.Add(addOneParameter);
                        allDroppedParameters.Add(addOneParameter);
                    }
                }
            }
        }
        else
        {

            foreach (IBaseTreeNode item in lstTreeNode)
            {
                // isForLogic is false, so a node must be visible. It must also be neither a
                // directory nor a separator. When a_ignoreParameterChildren is set and more than
                // one node is dropped, nodes whose parent is a parameter are skipped. Dropping a
                // parameter with its two sub-nodes therefore adds only the parameter, while a
                // single sub-node dropped alone is kept.
                if ((isForLogic || item.isItemVisible) && item.treeItemType != TTreeItemTypes.Directory && item.treeItemType != TTreeItemTypes.Separator && (!(lstTreeNode.Count != 1 & a_ignoreParameterChildren) || item.parentTreeNode.treeItemType != TTreeItemTypes.Parameter))
                {
                    switch (a_parameterType)
                    {
                        case EAutoTestAddonParameterType.ConfigurationParameter:
                            // Argument order as in ConvertParameterList: the position becomes id,
                            // the parameter's id becomes itemId, and the tree node's id becomes
                            // treeId.
                            addOneParameter = new CConfigurationParameterItem(testInstuction, parameters.Count, item.treeItemParameter.id, item.id, item.treeItemParameter.name);
                            break;
                        case EAutoTestAddonParameterType.MonitoringParameter:
                            addOneParameter = new CWatchParameterItem(testInstuction, parameters.Count, item.treeItemParameter.id, item.id, item.treeItemParameter.name);
                            break;
                        case EAutoTestAddonParameterType.StartParameter:
                            addOneParameter = new CStartParameterItem(testInstuction, parameters.Count, item.treeItemParameter.id, item.id, item.treeItemParameter.name);
                            break;
                        default:
                            throw new ArgumentException("Unknown EAutoTestAddonParameterType!" + a_parameterType.ToString());
                    }

                    parameters.Add(addOneParameter);
                    allDroppedParameters.Add(addOneParameter);
                }
            }
        }
        return parameters;
    }

    /// <summary>
    /// The base version creates nothing, so CreateParametersFrom returns an empty list and a drop
    /// of list entries adds nothing until a page overrides this.
    /// </summary>
    protected virtual IAutoTestAddOnParameter CreateOneParameterFrom(CAutoTestAddOnBaseListViewEntry item)
    {
        return null;
    }

    /// <summary>
    /// Entries for which CreateOneParameterFrom returns null are left out, so the result can be
    /// shorter than the selection.
    /// </summary>
    protected virtual List<IAutoTestAddOnParameter> CreateParametersFrom(List<CAutoTestAddOnBaseListViewEntry> a_Selection)
    {
        List<IAutoTestAddOnParameter> parameters = new List<IAutoTestAddOnParameter>();

        foreach (CAutoTestAddOnBaseListViewEntry item in a_Selection)
        {
            IAutoTestAddOnParameter newItem = CreateOneParameterFrom(item);
            if (newItem != null)
            {
                parameters.Add(newItem);
            }
        }
        return parameters;
    }

    /// <summary>
    /// Appends dropped parameters, or moves them to the bottom when they come from this same list.
    /// Sorting by id, the position set by rebuildListView, keeps the source order whatever order
    /// they were selected in. For A,B,C,D with ids 0 to 3, dragging D and then B within the list
    /// sorts to B,D and gives A,C,B,D.
    /// </summary>
    private void AddParametersToList(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, IList<IAutoTestAddOnParameter> a_draggedParameters, EAutoTestAddonParameterType a_parameterType, bool a_bClearList)
    {
        if (a_bClearList)
        {
            a_targetParameterList.Clear();
        }

        // Assume drops ordered in correction
        a_draggedParameters = a_draggedParameters.OrderBy(param => (int)param.id).ToList();


        // A null or different start list means the parameters came from the tree or another list,
        // so they are converted to this list's kind rather than looked up.
        if (m_dragStartListView != a_listView)
        {
            foreach (CAutoTestBasisParameter convertedParameter in ConvertParameterList(a_draggedParameters, a_parameterType))
            {
                a_targetParameterList.Add(convertedParameter);
            }
        }
        else
        {
            foreach (IAutoTestAddOnParameter item in a_draggedParameters)
            {
                // Find the CAutoTestBasisParameter that wraps the dragged data item
                CAutoTestBasisParameter basisItem = a_targetParameterList.FirstOrDefault(x => x.id == item.id && x.itemId == item.itemId);
                // if it was the active element, move it down the bottom
                if (basisItem != null)
                {
                    a_targetParameterList.Remove(basisItem);
                    a_targetParameterList.Add(basisItem);
                }
            }
        }
    }
    /// <summary>
    /// Inserts dropped parameters before or after the target row, depending on the marker. From
    /// another source they are converted and inserted; from the same list the existing items are
    /// moved. Without a marker the position counts as UP, meaning before the target.
    /// </summary>
    private void InsertParametersToList(ListView a_listView, ListViewItem a_insertListViewItem, IMyMarker a_marker, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, IList<IAutoTestAddOnParameter> a_draggedParameters, EAutoTestAddonParameterType a_parameterType, bool a_bClearList)
    {
        CAutoTestAddOnBaseListViewEntry insertListViewItemContent = a_insertListViewItem.Content as CAutoTestAddOnBaseListViewEntry;

        if (a_bClearList)
        {
            a_targetParameterList.Clear();
        }

        // Assume drops ordered in correction
        a_draggedParameters = a_draggedParameters.OrderBy(param => param.id).ToList();

        // StatusMarker is read after DoDropItem has already removed the adorner, because the
        // marker reference was captured before the removal.
        CInsertMarkAdorner.EnumMarkset pointer = a_marker != null ? (CInsertMarkAdorner.EnumMarkset)a_marker.StatusMarker : CInsertMarkAdorner.EnumMarkset.UP;

        int targetIndex = -1;
        if (insertListViewItemContent != null)
        {
            // Find the CAutoTestBasisParameter that wraps the target data item
            CAutoTestBasisParameter treeInsertPointItem = a_targetParameterList.FirstOrDefault(x => x.id == insertListViewItemContent.id && x.itemId == insertListViewItemContent.baseParameter.itemId);
            // When the target row's content is not a list entry, or no parameter wraps it,
            // targetIndex stays -1 and the items are appended.
            targetIndex = a_targetParameterList.IndexOf(treeInsertPointItem);
        }

        // With a target at index 2 and a DOWN mark, two converted items land at 3 and 4 in their
        // sorted order.
        if (m_dragStartListView != a_listView)
        {
            List<CAutoTestBasisParameter> insertlist = ConvertParameterList(a_draggedParameters, a_parameterType);
            int runningIndex = targetIndex;

            // RunningIndex points to the dragged item, if the mark is the buttom one, the start point would be one off
            if (targetIndex >= 0 && pointer == CInsertMarkAdorner.EnumMarkset.DOWN)
                runningIndex = runningIndex + 1;

            foreach (CAutoTestBasisParameter convertedParameter in insertlist)
            {
                if (targetIndex >= 0)
                {
                    a_targetParameterList.Insert(runningIndex, convertedParameter);
                    runningIndex = runningIndex + 1;
                }
                else
                    a_targetParameterList.Add(convertedParameter);
            }
        }
        else
        {
            try
            {
                int runningIndex = targetIndex;
                if (targetIndex >= 0 && pointer == CInsertMarkAdorner.EnumMarkset.DOWN)
                    runningIndex = runningIndex + 1;
                // The element that should follow the moved block; past the end, or with
                // targetIndex -1, it is null, and the block is appended.
                CAutoTestBasisParameter insertPoint = a_targetParameterList.ElementAtOrDefault(runningIndex);


                List<CAutoTestBasisParameter> movedItems = new List<CAutoTestBasisParameter>();
                // Find the CAutoTestBasisParameter that is dragged elsewhere
                foreach (IAutoTestAddOnParameter itemDragged in a_draggedParameters)
                {
                    CAutoTestBasisParameter draggedBasisItem = a_targetParameterList.FirstOrDefault(x => x.id == itemDragged.id && x.itemId == itemDragged.itemId);
                    if (draggedBasisItem != null)
                    {
                        movedItems.Add(draggedBasisItem);
                    }
                }

                // Nothing changes when no dragged item is found in the list, or when the insert
                // point is itself one of the dragged items.
                if (movedItems.Count <= 0 || movedItems.FirstOrDefault(x => insertPoint != null && x.id == insertPoint.id && x.itemId == insertPoint.itemId) != null)// No move or the point is inside selection
                    return;


                foreach (CAutoTestBasisParameter draggedItem in movedItems)
                    a_targetParameterList.Remove(draggedItem);

                // Determine the mount point
                runningIndex = a_targetParameterList.IndexOf(insertPoint);
                foreach (CAutoTestBasisParameter draggedItem in movedItems)
                {
                    if (runningIndex >= 0)
                    {
                        a_targetParameterList.Insert(runningIndex, draggedItem);
                        runningIndex = runningIndex + 1;

                    }
                    else
                        a_targetParameterList.Add(draggedItem);
                }
            }
            catch (Exception)
            {
                // Any exception ends the move and leaves the list as it stands at that point.
                return;
            }
        }
    }

    /// <summary>
    /// Creates new objects of the target kind that keep the dragged parameter's test instruction,
    /// id, itemId, treeId and name, so an entry dragged from a list of one kind can land in a list
    /// of another kind. An unknown kind throws ArgumentException.
    /// </summary>
    private List<CAutoTestBasisParameter> ConvertParameterList(IList<IAutoTestAddOnParameter> a_parameters, EAutoTestAddonParameterType a_targetType)
    {
        List<CAutoTestBasisParameter> convertedParameters = new List<CAutoTestBasisParameter>();

        foreach (IAutoTestAddOnParameter item in a_parameters)
        {
            CAutoTestBasisParameter convertedItem;
            switch (a_targetType)
            {
                case EAutoTestAddonParameterType.ConfigurationParameter:
                    convertedItem = new CConfigurationParameterItem(item.TestInstruction, item.id, item.itemId, item.treeId, item.name);
                    break;
                case EAutoTestAddonParameterType.MonitoringParameter:
                    convertedItem = new CWatchParameterItem(item.TestInstruction, item.id, item.itemId, item.treeId, item.name);
                    break;
                case EAutoTestAddonParameterType.StartParameter:
                    convertedItem = new CStartParameterItem(item.TestInstruction, item.id, item.itemId, item.treeId, item.name);
                    break;
                default:
                    throw new ArgumentException();
            }
            convertedParameters.Add(convertedItem);
        }
        return convertedParameters;
    }

    /// <summary>
    /// Regenerates every row from the collection and sets each parameter's id to its row index.
    /// These are the ids later sorted on and matched by the add, insert and remove helpers.
    /// m_base_database must already be set by ApplyData. A treeId missing from the current tree
    /// table yields a row with a null tree node. The parameter objects must match the requested
    /// kind, otherwise the casts below throw.
    /// </summary>
    protected virtual void rebuildListView(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_parameterList, EAutoTestAddonParameterType a_parameterType)
    {
        a_listView.Items.Clear();


        IAutoTestAddOnListViewEntry viewEntryToUse;
        foreach (IAutoTestAddOnParameter parameter in a_parameterList)
        {
            // Ensure that the id needed for dragging the item is set correctly
            parameter.id = a_listView.Items.Count;
            IBaseTreeNode referenzedBaseItem = null;
            if (m_base_database.currentTreeTable.nodeDictionary.ContainsKey(parameter.treeId))
            {
                referenzedBaseItem = m_base_database.currentTreeTable.nodeDictionary[parameter.treeId];
            }

            switch (a_parameterType)
            {
                case EAutoTestAddonParameterType.ConfigurationParameter:
                    viewEntryToUse = new CConfigurationListViewEntry(referenzedBaseItem, (CConfigurationParameterItem)parameter);
                    break;
                case EAutoTestAddonParameterType.MonitoringParameter:
                    viewEntryToUse = new CMonitoringListViewEntry(referenzedBaseItem, (CWatchParameterItem)parameter);
                    break;
                case EAutoTestAddonParameterType.StartParameter:
                    viewEntryToUse = new CStartListViewEntry(referenzedBaseItem, (CStartParameterItem)parameter);
                    break;
                default:
                    throw new ArgumentException("Unknown EAutoTestAddonParameterType!" + a_parameterType.ToString());
            }

            a_listView.Items.Add(viewEntryToUse);
        }
    }

    /// <summary>
    /// Changes the collection, redraws the list and raises OnUpdate, in that order; note that
    /// a_bClearList defaults to true here.
    /// </summary>
    protected virtual void addParametersToListView(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, List<IAutoTestAddOnParameter> a_addedParameterList, EAutoTestAddonParameterType a_parameterType, bool a_bClearList = true)
    {
        AddParametersToList(a_listView, a_targetParameterList, a_addedParameterList, a_parameterType, a_bClearList);
        rebuildListView(a_listView, a_targetParameterList, a_parameterType);
        DoUpdate(UpdateArgs.tagUpdateTyp.Stati);
    }
    /// <summary>
    /// Only redraws and notifies, for example to refresh texts after a language change; the
    /// collection is left as it is.
    /// </summary>
    protected void UpdateTranslateListView(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, EAutoTestAddonParameterType a_parameterType)
    {
        rebuildListView(a_listView, a_targetParameterList, a_parameterType);
        DoUpdate(UpdateArgs.tagUpdateTyp.Stati);
    }
    /// <summary>
    /// oData must be a List of IBaseTreeNode or the cast throws. Children of parameter nodes are
    /// ignored, and an empty result neither redraws nor raises OnUpdate.
    /// </summary>
    protected void InsertTreeNodeList(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, EAutoTestAddonParameterType a_parameterType, object oData, bool a_bClearList = false)
    {
        List<IAutoTestAddOnParameter> a_addedParameterList = CreateParametersFromTreeNodes((List<IBaseTreeNode>)oData, a_parameterType, true);
        if (a_addedParameterList != null && a_addedParameterList.Count > 0)
            addParametersToListView(a_listView, a_targetParameterList, a_addedParameterList, a_parameterType, a_bClearList);
    }

    /// <summary>
    /// Same sequence as addParametersToListView, but positioned on a_insertListViewItem.
    /// </summary>
    protected virtual void insertParametersToListView(ListView a_listView, ListViewItem a_insertListViewItem, IMyMarker a_marker, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, List<IAutoTestAddOnParameter> a_addedParameterList, EAutoTestAddonParameterType a_parameterType, bool a_bClearList = true)
    {
        InsertParametersToList(a_listView, a_insertListViewItem, a_marker, a_targetParameterList, a_addedParameterList, a_parameterType, a_bClearList);
        rebuildListView(a_listView, a_targetParameterList, a_parameterType);
        DoUpdate(UpdateArgs.tagUpdateTyp.Stati);
    }
    /// <summary>
    /// SelectedItems is copied with ToList before the loop. Each selected row must be a
    /// CAutoTestAddOnBaseListViewEntry or the cast throws. The rebuild afterwards renumbers the
    /// remaining ids.
    /// </summary>
    public virtual void removeSelectedItemListView(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_parameterList, EAutoTestAddonParameterType a_parameterType)
    {
        foreach (CAutoTestAddOnBaseListViewEntry entry in a_listView.SelectedItems.Cast<CAutoTestAddOnBaseListViewEntry>().ToList())
        {
            CAutoTestBasisParameter toBeRemoved = a_parameterList.FirstOrDefault(x => x.id == entry.baseParameter.id && x.itemId == entry.baseParameter.itemId);
            if (toBeRemoved != null)
            {
                a_parameterList.Remove(toBeRemoved);
            }
        }
        rebuildListView(a_listView, a_parameterList, a_parameterType);
        DoUpdate(UpdateArgs.tagUpdateTyp.Stati);
    }

    /// <summary>
    /// With no subscribers nothing is created or raised.
    /// </summary>
    protected void DoUpdate(UpdateArgs.tagUpdateTyp srv, object oData = null)
    {
        if (OnUpdate != null)
        {
            UpdateArgs args = new UpdateArgs();
            args.Src = srv;
            args.Data = oData;
            OnUpdate(this, args);
        }
    }

    #region Logic-Version-Optimization
    /// <summary>
    /// Returning false means the drag-over handlers leave the effect at None.
    /// </summary>
    protected virtual bool DoCheckNodes(Object a_listNodes)
    {
        return false;
    }

    /// <summary>
    /// Looks for the configuration file beside the running executable, first directly and then in
    /// the AddOnConfigurations subfolder, and stops at the first path that exists. When neither
    /// exists, the manager gets the last candidate path; when the main module file name is empty,
    /// it gets an empty path.
    /// </summary>
    protected virtual CDragDropFolderManager GetDragDropFolderManager(bool a_UseCache = true)
    {
        if (m_dragAndDropFolder == null || a_UseCache == false)
        {
            string testFilePath = "";
            List<string> possiblePath = new List<string>();
            possiblePath.Add("AutoTestAddOnV2Config.xml");
            possiblePath.Add("AddOnConfigurations\\AutoTestAddOnV2Config.xml");
            foreach (string path in possiblePath)
            {
                if (!string.IsNullOrEmpty(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName))
                {
                    testFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName), path);
                    if (System.IO.File.Exists(testFilePath))
                        break;
                }
            }
            m_dragAndDropFolder = new CDragDropFolderManager(testFilePath);
        }
        return m_dragAndDropFolder;
    }

    protected virtual string GetSpecialParameter(object a_listNodes)
    {
        return null;
    }

    /// <summary>
    /// Starts a move drag once the left button is held, a start list is set and the pointer has
    /// moved past the system drag distance. The row under the pointer must have an ancestor
    /// ListViewItem tagged "REO", and the list must have a selection. DragDrop.DoDragDrop returns
    /// only when the drag ends, and true then tells the caller a drag happened.
    /// </summary>
    protected virtual bool DoMouseMove(object a_sender, MouseEventArgs a_mouseEventArgs)
    {
        ListView lv = a_sender as ListView;
        if ((a_mouseEventArgs.LeftButton == MouseButtonState.Pressed) && (m_dragStartListView != null))
        {
            Point curPoint = a_mouseEventArgs.GetPosition(lv);
            if ((Math.Abs(m_dragStartPoint.X - curPoint.X) > SystemParameters.MinimumHorizontalDragDistance) ||
                (Math.Abs(m_dragStartPoint.Y - curPoint.Y) > SystemParameters.MinimumVerticalDragDistance))
            {
                HitTestResult hitTestResult = VisualTreeHelper.HitTest(lv, curPoint);
                ListViewItem itemToDrag = CPageBase.FindAnchestor<ListViewItem>(hitTestResult?.VisualHit, "REO");
                if ((itemToDrag != null) && (lv.SelectedItems.Count > 0))
                {
                    List<CAutoTestAddOnBaseListViewEntry> dragEntries = lv.SelectedItems.OfType<CAutoTestAddOnBaseListViewEntry>().ToList();
                    DragDrop.DoDragDrop(lv, new DDdata() { Source = lv, Item = itemToDrag, Data = dragEntries }, DragDropEffects.Move);
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Decides the allowed effect while dragging over the list itself, from the data in the first
    /// format only; the effect stays None unless a check passes. Tree nodes allow Copy, and entries
    /// from a different ListView allow Move. Entries dragged over their own list stay None here.
    /// Handled is not set, and the return value is true on every call.
    /// </summary>
    protected virtual bool DoDragOver(object a_sender, DragEventArgs a_dragEventArgs)
    {

        ListView lv = CPageBase.FindAnchestor<ListView>(a_dragEventArgs.OriginalSource as DependencyObject);
        ListViewItem elmt = CPageBase.FindAnchestor<ListViewItem>(a_dragEventArgs.OriginalSource as DependencyObject);

        a_dragEventArgs.Effects = DragDropEffects.None;
        if (a_dragEventArgs.Data.GetDataPresent(a_dragEventArgs.Data.GetFormats()[0]))
        {
            object data = a_dragEventArgs.Data.GetData(a_dragEventArgs.Data.GetFormats()[0]);
            if (data != null)
            {
                if (data is List<IBaseTreeNode>)
                {
                    List<IBaseTreeNode> treeNodes = (List<IBaseTreeNode>)data;
                    if (treeNodes.Count > 1)
                    {
                        // With several nodes, only those directly under a directory are checked,
                        // so sub-nodes of a dropped parameter do not count.
                        treeNodes = treeNodes.FindAll((IBaseTreeNode treeNode) => treeNode.parentTreeNode.treeItemType == TTreeItemTypes.Directory);
                    }

                    if (this.DoCheckNodes(treeNodes))
                    {
                        a_dragEventArgs.Effects = DragDropEffects.Copy;
                    }
                }
                else
                {
                    if (data is DDdata && ((DDdata)data).Data is List<CAutoTestAddOnBaseListViewEntry> && ((DDdata)data).Source != lv)
                    {
                        List<CAutoTestAddOnBaseListViewEntry> lstSelected = (List<CAutoTestAddOnBaseListViewEntry>)((DDdata)data).Data;

                        if (DoCheckNodes(lstSelected))
                        {
                            a_dragEventArgs.Effects = DragDropEffects.Move;
                        }
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Handles a drop on the list body, which appends to the end. Tree nodes clear
    /// m_dragStartListView so they are added as copies. For entries the source list is recorded, so
    /// a drop on the same list moves them to the bottom. Returns true even when the payload is not
    /// recognised.
    /// </summary>
    protected virtual bool DoDrop(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, EAutoTestAddonParameterType a_parameterType, object a_sender, DragEventArgs a_dragEventArgs, bool a_bClearList = false)
    {
        object data = a_dragEventArgs.Data.GetData(a_dragEventArgs.Data.GetFormats()[0]);
        if (data != null)
        {
            if (data is List<IBaseTreeNode>)
            {
                m_dragStartListView = null;
                InsertTreeNodeList(a_listView, a_targetParameterList, a_parameterType, data, a_bClearList);
                this.m_IsDragHandled = true;
            }
            else
            {     // dragged from a list of items

                if (data is DDdata && ((DDdata)data).Data is List<CAutoTestAddOnBaseListViewEntry>)
                {
                    List<CAutoTestAddOnBaseListViewEntry> lstSelected = (List<CAutoTestAddOnBaseListViewEntry>)((DDdata)data).Data;

                    m_dragStartListView = ((DDdata)data).Source as ListView;

                    List<IAutoTestAddOnParameter> lstNewParameters = CreateParametersFrom(lstSelected);
                    if (lstNewParameters != null && lstNewParameters.Count > 0)
                    {
                        addParametersToListView(a_listView, a_targetParameterList, lstNewParameters, a_parameterType, a_bClearList);
                    }
                    this.m_IsDragHandled = true;
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Per-row drag-over: the same checks as DoDragOver, but tree nodes allow Move or Copy, and
    /// entries are refused only over the row they were dragged from. The pointer position goes to
    /// the marker so it can switch between its UP and DOWN marks. Handled is set so that ancestor
    /// drag-over handlers do not replace the effect.
    /// </summary>
    protected virtual void DoDragOverItem(object a_sender, DragEventArgs a_dragEventArgs)
    {
        ListViewItem elmt = CPageBase.FindAnchestor<ListViewItem>(a_dragEventArgs.OriginalSource as DependencyObject);
        a_dragEventArgs.Effects = DragDropEffects.None;

        if (a_dragEventArgs.Data.GetDataPresent(a_dragEventArgs.Data.GetFormats()[0]))
        {
            object data = a_dragEventArgs.Data.GetData(a_dragEventArgs.Data.GetFormats()[0]);
            if (data != null)
            {
                if (data is List<IBaseTreeNode>)
                {
                    List<IBaseTreeNode> treeNodes = (List<IBaseTreeNode>)data;
                    if (treeNodes.Count > 1)
                    {
                        treeNodes = treeNodes.FindAll((IBaseTreeNode treeNode) => treeNode.parentTreeNode.treeItemType == TTreeItemTypes.Directory);
                    }

                    if (this.DoCheckNodes(treeNodes))
                    {
                        a_dragEventArgs.Effects = DragDropEffects.Move | DragDropEffects.Copy;
                        IMyMarker marker = m_InsertMarker as IMyMarker;
                        if (marker != null)
                            marker.DoDragOver(a_dragEventArgs.GetPosition(a_sender as IInputElement));
                    }
                }
                else
                {
                    if (data is DDdata && ((DDdata)data).Data is List<CAutoTestAddOnBaseListViewEntry> && ((DDdata)data).Item != elmt)
                    {
                        List<CAutoTestAddOnBaseListViewEntry> lstSelected = (List<CAutoTestAddOnBaseListViewEntry>)((DDdata)data).Data;

                        if (DoCheckNodes(lstSelected))
                        {
                            IMyMarker marker = m_InsertMarker as IMyMarker;
                            if (marker != null)
                                marker.DoDragOver(a_dragEventArgs.GetPosition(a_sender as IInputElement));
                            a_dragEventArgs.Effects = DragDropEffects.Move;
                        }
                    }
                }
            }
        }
        a_dragEventArgs.Handled = true;
    }

    /// <summary>
    /// Removes the marker when the pointer leaves a row; leaving anything other than a row is not
    /// marked handled.
    /// </summary>
    protected virtual void DoDragLeaveItem(object a_sender, DragEventArgs a_dragEventArgs)
    {
        ListViewItem elmt = CPageBase.FindAnchestor<ListViewItem>(a_dragEventArgs.OriginalSource as DependencyObject);

        if (elmt != null)
        {
            AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(elmt);
            if (m_InsertMarker != null)
            {
                adornerLayer.Remove(m_InsertMarker);
                m_InsertMarker = null;
            }
            a_dragEventArgs.Handled = true;
        }
    }

    /// <summary>
    /// Adds one insert marker for a recognised payload. a_typMarker must be an Adorner type with a
    /// constructor taking the row and a Color, otherwise creation throws or yields null. While a
    /// marker exists, no new one is created, so it stays on the row it was made for.
    /// </summary>
    protected virtual void DoDragEnterItem(object a_sender, DragEventArgs a_dragEventArgs, Color a_colMarker, Type a_typMarker)
    {
        ListViewItem elmt = CPageBase.FindAnchestor<ListViewItem>(a_dragEventArgs.OriginalSource as DependencyObject);

        if (elmt != null)
        {
            object data = a_dragEventArgs.Data.GetData(a_dragEventArgs.Data.GetFormats()[0]);
            if (data != null)
            {
                if ((data is List<IBaseTreeNode>) || (data is DDdata))
                {
                    AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(elmt);
                    if (m_InsertMarker == null)
                    {
                        m_InsertMarker = Activator.CreateInstance(a_typMarker, elmt, a_colMarker) as Adorner;
                        adornerLayer.Add(m_InsertMarker);
                    }
                }
            }
            a_dragEventArgs.Handled = true;
        }
    }

    /// <summary>
    /// Handles a drop onto a row: a_sender must be the ListViewItem, since the cast throws
    /// otherwise. The marker is captured first, then removed from the layer, and then the
    /// parameters are inserted before or after that row. For tree nodes even an empty result still
    /// redraws the list and raises OnUpdate.
    /// </summary>
    protected virtual bool DoDropItem(ListView a_listView, FullyObservableCollection<CAutoTestBasisParameter> a_targetParameterList, EAutoTestAddonParameterType a_parameterType, object a_sender, DragEventArgs a_dragEventArgs)
    {
        ListViewItem targetItem = (ListViewItem)a_sender;

        IMyMarker marker = m_InsertMarker as IMyMarker;

        ListViewItem elmt = CPageBase.FindAnchestor<ListViewItem>(a_dragEventArgs.OriginalSource as DependencyObject);

        if (elmt != null)
        {
            AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(elmt);
            if (m_InsertMarker != null)
            {
                adornerLayer.Remove(m_InsertMarker);
                m_InsertMarker = null;
            }
        }

        object data = a_dragEventArgs.Data.GetData(a_dragEventArgs.Data.GetFormats()[0]);
        if (data != null)
        {
            if (data is List<IBaseTreeNode>)
            {
                List<IAutoTestAddOnParameter> lstNewParameters = CreateParametersFromTreeNodes((List<IBaseTreeNode>)data, a_parameterType, true);

                m_dragStartListView = null;

                // a_bClearList is false so that the existing items stay around the insert point.
                insertParametersToListView(a_listView, targetItem, marker, a_targetParameterList, lstNewParameters, a_parameterType, false);
                this.m_IsDragHandled = true;
            }
            else
            {     // dragged from a list of items

                if (data is DDdata && ((DDdata)data).Data is List<CAutoTestAddOnBaseListViewEntry>)
                {
                    List<CAutoTestAddOnBaseListViewEntry> lstSelected = (List<CAutoTestAddOnBaseListViewEntry>)((DDdata)data).Data;

                    m_dragStartListView = ((DDdata)data).Source as ListView;

                    List<IAutoTestAddOnParameter> lstNewParameters = CreateParametersFrom(lstSelected);
                    if (lstNewParameters != null && lstNewParameters.Count > 0)
                    {
                        insertParametersToListView(a_listView, targetItem, marker, a_targetParameterList, lstNewParameters, a_parameterType, false);
                    }
                    this.m_IsDragHandled = true;
                }
            }
        }
        return true;
    }
    #endregion

    /// <summary>
    /// Walks up the visual tree starting with current itself and returns the first element of type
    /// T. With a tag given, the element's Tag must also be that exact string. When the walk meets
    /// an object that VisualTreeHelper.GetParent rejects, such as a non-visual content element, the
    /// exception is caught and null returned.
    /// </summary>
    public static T FindAnchestor<T>(DependencyObject current, string a_strIdentTag = null)
        where T : DependencyObject
    {
        try
        {
            if (current != null)
            {
                do
                {
                    if (current is T)
                    {
                        if (!string.IsNullOrEmpty(a_strIdentTag))
                        {
                            FrameworkElement fwCurrent = current as FrameworkElement;
                            if ((fwCurrent != null) && (fwCurrent.Tag != null) && (fwCurrent.Tag is string) && ((string)fwCurrent.Tag == a_strIdentTag))
                            {
                                return (T)current;
                            }
                        }
                        else
                        {
                            return (T)current;
                        }
                    }
                    current = VisualTreeHelper.GetParent(current);
                }
                while (current != null);
            }
        }
        catch (Exception)
        {

        }
        return null;
    }
    /// <summary>
    /// Payload of a drag between list views: the source list, the row under the pointer when the
    /// drag began, and the selected entries. Reorder is set to false by the constructor and is not
    /// read in this class.
    /// </summary>
    public class DDdata
    {
        public DDdata()
        {
            Reorder = false;
        }
        public DependencyObject Source { get; set; }
        public DependencyObject Item { get; set; }
        public object Data { get; set; }
        public bool Reorder { get; set; }
    }

    #region control-helper-methods
    /// <summary>
    /// On the UI thread it selects the first item whose index equals the value, and falls back to
    /// index 0 when nothing matches. From any other thread it queues itself on the combo box's
    /// dispatcher, so the selection happens later. Each item must be a CComboBoxItem, since a
    /// different item makes the index access throw.
    /// </summary>
    protected virtual void SelectComboBoxItemByValue(ComboBox a_ctrlComboBox, string a_strValue)
    {
        if (a_ctrlComboBox.Dispatcher.CheckAccess())
        {
            for (int nt = 0; nt < a_ctrlComboBox.Items.Count; nt++)
            {
                if ((a_ctrlComboBox.Items[nt] as CComboBoxItem).index == a_strValue)
                {
                    a_ctrlComboBox.SelectedIndex = nt;
                    return;
                }
            }
            a_ctrlComboBox.SelectedIndex = 0;
        }
        else
        {
            a_ctrlComboBox.Dispatcher.BeginInvoke(new Action<ComboBox, string>(SelectComboBoxItemByValue), a_ctrlComboBox, a_strValue);
        }
    }
    #endregion

    #region ExternOperation
    /// <summary>
    /// Public entry that takes the same path as a language-update event.
    /// </summary>
    public void DoSetLanguage(CWPFLanguageResourceManager rm, string strLanguage)
    {
        SetLanguage(rm, strLanguage);
    }

    public void DoAddTreeNodes(EAutoTestAddonParameterType a_ParaTyp, List<IBaseTreeNode> a_listTreeNode)
    {
        HandleAddTreeNodes(a_ParaTyp, a_listTreeNode);
    }
    #endregion

    #region Callbacks
    private void OnUpdateLanguage(UpdateLanguageArgs value)
    {
        if (value != null)
            SetLanguage(value.LangManager, value.Language);
    }

    /// <summary>
    /// The event's untyped arguments are checked by type; a non-enum first value or a second value
    /// that is not a List of IBaseTreeNode is ignored without error.
    /// </summary>
    private void OnAddTreeNodes(object a_Value1, object a_Value2)
    {
        EAutoTestAddonParameterType? value = a_Value1 as EAutoTestAddonParameterType?;
        List<IBaseTreeNode> listTreeNode = a_Value2 as List<IBaseTreeNode>;
        if (value.HasValue && listTreeNode != null)
            HandleAddTreeNodes(value.Value, listTreeNode);
    }
    #endregion
    /// <summary>
    /// Static flags shared by all pages; the EVENTLOGGING branch sets them and this class never
    /// resets them.
    /// </summary>
    public static bool isUserEventLogging = false;
    public static bool isProtocolEventSelected = false;
    public static bool isProtocolTypeSelected = false;
    /// <summary>
    /// Every parameter created from dropped tree nodes on any page is appended here and never
    /// removed in this class.
    /// </summary>
    public static List<IAutoTestAddOnParameter> allDroppedParameters = new List<IAutoTestAddOnParameter>();

    /// <summary>
    /// Each switch over this type throws ArgumentException for any other value.
    /// </summary>
    public enum EAutoTestAddonParameterType { ConfigurationParameter, MonitoringParameter, StartParameter }
}
