namespace IXRIRIO.Udo.Kernel.DataModel
{

using IXRIRIO.Common;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;

/// <summary>
/// This class represents a data model, i.e. a global access point for all data defined for an UDO module (logical and
/// graphical data).
/// </summary>
public class CUdoDataModel : IDisposable
{
///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Fields
///////////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// State machine instance for this data model.
    /// </summary>
    CStateMachine m_stateMachine = new CStateMachine();

    #region definition of a class for synchronizing the data model across computers

    /// <summary>
    /// A small class for synchronzing one CUdoDataModel instance with another one.
    /// </summary>
    class CUdoDataModelSynchronizationData
    {
        /// <summary>
        /// Splits the key from the value within one entry. Neither key nor value may contain this
        /// character, because parse splits on it without escaping.
        /// </summary>
        private const string LEVEL1_SEPARATOR = "$";
        /// <summary>
        /// Separates entries on one line. Parameter values must not contain "$", "|" or a line
        /// break, or parse will misread them.
        /// </summary>
        private const string LEVEL2_SEPARATOR = "|";

        public int currentVersion { get; set; }

        public SortedList<int, byte[]> interactiveGraphicsData { get; set; }

        public string moduleKey { get; set; }

        public SortedList<int, string> paramsValues { get; set; }

        /// <summary>
        /// Parses the specified source string into an instance of type 'CUdoDataModelSynchronizationData'.
        /// </summary>
        /// <param name="a_strSourceString">The source string for the parser.</param>
        /// <returns>The result of the parsing operation - an instance of type 'CUdoDataModelSynchronizationData'.</returns>
        public static CUdoDataModelSynchronizationData parse(string a_strSourceString)
        {
            using(StringReader reader = new StringReader(a_strSourceString))
            {
                int nCurrentVersion = int.Parse(reader.ReadLine());
                string strModuleKey = reader.ReadLine();

                // Line three holds the graphics entries. RemoveEmptyEntries makes an empty line
                // give an empty list, which is what ToString writes when there are no graphics.
                string[] strInteractiveGraphicsData = reader.ReadLine().Split(new string[] { LEVEL2_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                SortedList<int, byte[]> interactiveGraphicsData = new SortedList<int,byte[]>(strInteractiveGraphicsData.Length);
                foreach(string interactiveGraphicsDataEntry in strInteractiveGraphicsData)
                {
                    // With StringSplitOptions.None, "5$" still gives two parts ("5" and an empty
                    // string), so an empty value stays valid. An entry with no "$" gives one part,
                    // and reading index 1 then throws.
                    string[] strEntryParts = interactiveGraphicsDataEntry.Split(new string[] { LEVEL1_SEPARATOR }, StringSplitOptions.None);
                    // Add throws on a duplicate key. ToString writes from a SortedList, so its
                    // keys are unique.
                    interactiveGraphicsData.Add(int.Parse(strEntryParts[0]), CHexEncoding.getBytes(strEntryParts[1]));
                }

                // Line four holds the parameter values, in the same "key$value|key$value" form as
                // line three.
                string[] strParamsValues = reader.ReadLine().Split(new string[] { LEVEL2_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                SortedList<int, string> paramsValues = new SortedList<int,string>(strParamsValues.Length);
                foreach(string paramsValue in strParamsValues)
                {
                    string[] strEntryParts = paramsValue.Split(new string[] { LEVEL1_SEPARATOR }, StringSplitOptions.None);
                    // A value containing "$" is cut at that character, because only the first two
                    // split parts are used.
                    paramsValues.Add(int.Parse(strEntryParts[0]), strEntryParts[1]);
                }

                return new CUdoDataModelSynchronizationData
                {
                    currentVersion = nCurrentVersion,
                    interactiveGraphicsData = interactiveGraphicsData,
                    moduleKey = strModuleKey,
                    paramsValues = paramsValues
                };
            }
        }

        /// <summary>
        /// Writes four lines: version, module key, graphics entries and parameter entries. Example:
        /// "7\r\nKEY\r\n3$0A1B|9$FF\r\n12$1.5|14$2\r\n". The parse method reads them back in the
        /// same order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strResultBuilder = new StringBuilder();
            strResultBuilder.AppendLine(currentVersion.ToString());
            strResultBuilder.AppendLine(moduleKey);

            // The separator goes before every entry except the first, so the line never starts or
            // ends with "|".
            bool bSeparateEntries = false;
            foreach(KeyValuePair<int,byte[]> interactiveGraphicsDataEntry in interactiveGraphicsData)
            {
                string strHexData = CHexEncoding.getString(interactiveGraphicsDataEntry.Value);
                string strEntry;
                if(bSeparateEntries)
                {
                    strEntry = LEVEL2_SEPARATOR + interactiveGraphicsDataEntry.Key + LEVEL1_SEPARATOR + strHexData;
                }
                else
                {
                    strEntry = interactiveGraphicsDataEntry.Key + LEVEL1_SEPARATOR + strHexData;
                }
                strResultBuilder.Append(strEntry);
                bSeparateEntries = true;
            }
            // Ends the graphics line even when there are no entries, so the line count that parse
            // expects always holds.
            strResultBuilder.AppendLine();

            bSeparateEntries = false;
            foreach(KeyValuePair<int, string> paramsEntry in paramsValues)
            {
                if(bSeparateEntries)
                {
                    strResultBuilder.Append(LEVEL2_SEPARATOR + paramsEntry.Key + LEVEL1_SEPARATOR + paramsEntry.Value);
                }
                else
                {
                    strResultBuilder.Append(paramsEntry.Key + LEVEL1_SEPARATOR + paramsEntry.Value);
                }
                bSeparateEntries = true;
            }
            // Ends the parameter line even when it is empty, for the same reason.
            strResultBuilder.AppendLine();

            return strResultBuilder.ToString();
        }
    }

    /// <summary>
    /// Reads a single string which has been written to the specified stream by a 'BinaryFormatter' (serialization
    /// header, string record and message end record).
    /// </summary>
    /// <param name="a_stream">The stream to read the string from.</param>
    /// <returns>The string read from the stream.</returns>
    private static string readSerializedString(Stream a_stream)
    {
        try
        {
            // Leaves the caller's stream open (the last argument is true), so the caller still
            // owns it.
            using(BinaryReader reader = new BinaryReader(a_stream, Encoding.UTF8, true))
            {
                // Expects the format's header record, type 0. Its four Int32 fields are read and
                // ignored.
                if(reader.ReadByte() != 0)
                {
                    throw new SerializationException("Unexpected record in synchronization data.");
                }
                reader.ReadInt32(); // root id
                reader.ReadInt32(); // header id
                reader.ReadInt32(); // major version
                reader.ReadInt32(); // minor version

                // Expects record type 6, a string object. It is followed by an object id and a
                // length-prefixed UTF-8 string, which ReadString decodes.
                if(reader.ReadByte() != 6)
                {
                    throw new SerializationException("Unexpected type in synchronization data.");
                }
                reader.ReadInt32(); // object id
                string strValue = reader.ReadString();

                // Expects record type 11, the message end. Any trailing records other than this
                // are rejected.
                if(reader.ReadByte() != 11)
                {
                    throw new SerializationException("Unexpected record in synchronization data.");
                }
                return strValue;
            }
        }
        catch(EndOfStreamException ex)
        {
            // A truncated stream is reported as a SerializationException, so callers only need to
            // handle one exception type.
            throw new SerializationException("Unexpected end of synchronization data.", ex);
        }
    }

    #endregion


///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Auto properties
///////////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// The context (client or server) in which this data model is used.
    /// </summary>
    public EClientServerContexts context { get; private set; }

    /// <summary>
    /// The object containing the mappings between tables and records and lookup methods for these records.
    /// </summary>
    public CUdoDatabase database { get; }

    public CUdoInteractiveGraphicsRepository interactiveGraphicsRepository { get; }

    /// <summary>
    /// Data object for a TRO file in which the actual project data is stored.
    /// </summary>
    public CTroProjectData projectData { get; private set; }

    /// <summary>
    /// Lock object which can be used by sources which work against the data model. If this objects is used, all item site
    /// methods work atomically.
    /// </summary>
    public object dataModelLock { get; } = new object();  

///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Events
///////////////////////////////////////////////////////////////////////////////////////////////////////////
    public event EventHandler DefaultSettingsLoaded;

    public event EventHandler GlobalValidating;

    public event EventHandler GlobalValidated;

    internal event EventHandler InteractiveGraphicRead;

    internal event EventHandler InteractiveGraphicWritten;

    public event EventHandler LoadedFromFile;

///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Additional properties
///////////////////////////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Gets an iterator which iterates over the tree table's nodes, filtering those which refer to a parameter with
    /// unapplied changes and returning those.
    /// </summary>
    /// <returns>An iterator that iterates over all modified parameter tree nodes.</returns>
    public IEnumerable<IBaseTreeNode> getModifiedParameterTreeNodes()
    {
        // The lock is taken when enumeration starts and released when it ends or the enumerator is
        // disposed. It is held between yields, so other threads that use dataModelLock wait until
        // the caller finishes iterating.
        lock(dataModelLock)
        {
            foreach(IBaseTreeNode node in database.currentTreeTable.nodeList)
            {
                if((node.treeItemType == TTreeItemTypes.Parameter) && node.treeItemParameter.modifiedFlag)
                {
                    yield return node;
                }
            }
        } // lock
    }


///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Constructors
///////////////////////////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="a_database">The specialized algorithm database object that belongs to this data model instance.
    /// For accessing the data the data model provides public properties (e.g. 'variationPointManagementTreeTable').</param>
    /// <param name="a_strModuleKey">The module key of the algorithm this data model instance belongs to. It has to match
    /// with the module keys of the TRO files the data model is used with.</param>
    public CUdoDataModel(CUdoDatabase a_database, string a_strModuleKey)
    {
        // Init data model
        m_stateMachine.setState((int)EUdoDataModelStates.Initializing);
        database = a_database;
        // The database gets a back-reference to this model before the repository is created. The
        // repository's callbacks raise this model's events.
        database.dataModel = this;
        database.moduleKey = a_strModuleKey;
        interactiveGraphicsRepository = new CUdoInteractiveGraphicsRepository(onInteractiveGraphicRead, onInteractiveGraphicWritten);
    }

///////////////////////////////////////////////////////////////////////////////////////////////////////////
// IDisposable implementations
///////////////////////////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This method is implemented for the IDisposable interface.
    /// </summary>
    public void Dispose()
    {
        // The database is disposed first and the repository second. An exception from the
        // database's Dispose skips the repository's Dispose.
        database.Dispose();
        interactiveGraphicsRepository.Dispose();
    }


///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Methods
///////////////////////////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Applies the values of the current parameters and graphical elements as new original values.
    /// </summary>
    internal void applyCurrentDataAsOriginalData()
    {
        lock(dataModelLock)
        {
            // Apply the current parameter values as original values
            foreach(IBaseTreeNode node in database.currentTreeTable.nodeList)
            {
                if(node.treeItemType == TTreeItemTypes.Parameter)
                {
                    ((IUdoParameter)node.treeItemParameter).applyCurrentValueAsOriginalValue();
                }
            }

            // Apply the current graphic values (e.g. IUdoProcessController configurations) as original values
            interactiveGraphicsRepository.applyCurrentDataAsOriginalData();
        } // lock
    }

    /// <summary>
    /// Applies the values of the current graphical elements as new original values.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public void applyCurrentInteractiveGraphicsDataAsOriginalData()
    {
        interactiveGraphicsRepository.applyCurrentDataAsOriginalData();
    }

    /// <summary>
    /// Gets the interactive graphic with the specified directory tree node id.
    /// </summary>
    /// <param name="a_nDirectoryTreeNodeId">The directory tree node id of the requested interactive graphic.</param>
    /// <returns>The interactive graphic with the specified directory tree node id.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    public IUdoInteractiveGraphic getInteractiveGraphic(int a_nDirectoryTreeNodeId)
    {
        return interactiveGraphicsRepository[a_nDirectoryTreeNodeId];
    }

    internal byte[] getInteractiveGraphicData(int a_nDirectoryTreeNodeId)
    {
        using(MemoryStream ms = new MemoryStream())
        {
            // The third argument is true here, while saveToStream passes false for the same call.
            interactiveGraphicsRepository.writeGraphicToStream(a_nDirectoryTreeNodeId, ms, true);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Performs a global validation of all data in the data model by calling the global validation method of the main
    /// table.
    /// </summary>
    public void globalValidate()
    {
        lock(dataModelLock)
        {
            // The state flag is set before subscribers are notified, so GlobalValidating handlers
            // already see GLOBALLY_VALIDATING.
            m_stateMachine.setState((int)EUdoDataModelStates.GlobalValidate);
            EventHandler ea = GlobalValidating;
            if(ea != null)
            {
                ea(this, EventArgs.Empty);
            }
            try
            {
                database.currentMainTable.globalValidate();
            }
            finally
            {
                // The flag is cleared even if validation throws. In that case GlobalValidated is
                // not raised.
                m_stateMachine.removeState((int)EUdoDataModelStates.GlobalValidate);
            }

            ea = GlobalValidated;
            if(ea != null)
            {
                ea(this, EventArgs.Empty);
            }
        } // lock
    }

    private void handleErrorOnTroFileLoading(IMessageBoxProvider a_messageBoxProvider, string a_strErrorMessage)
    {
        if(a_messageBoxProvider != null)
        {
            a_messageBoxProvider.Show(a_strErrorMessage, CUdoKernelResources.LANGUAGE_MANAGER.getString("ErrorCaption"), ProviderMessageBoxButtons.OK, ProviderMessageBoxIcon.Error);
        }
        else
        {
            // Without a message box provider, a mismatch becomes an exception instead of a false
            // return from the loader.
            throw new Exception(a_strErrorMessage);
        }
    }

    private void handleInteractiveGraphicsWriting(IBaseDirectoryTreeNode a_directoryTreeNode, Action<int> a_writeGraphicAction)
    {
        // Several tree nodes can map to the same graphic object, so each graphic is written only
        // once. Contains is a linear search, so this loop is quadratic in the number of graphics.
        List<IUdoInteractiveGraphic> alreadyReadInteractiveGraphics = new List<IUdoInteractiveGraphic>();
        foreach(CBaseTreeNode node in database.currentTreeTable.nodeList)
        {
            // Only FILE nodes with a SIF that lie under the given directory are considered.
            if(node.treeItemType == TTreeItemTypes.Directory && node.treeItemDirectory.hasSIF && node.isChildOf(a_directoryTreeNode))
            {
                IUdoInteractiveGraphic interactiveGraphic = interactiveGraphicsRepository[node.id];
                if(!alreadyReadInteractiveGraphics.Contains(interactiveGraphic))
                {
                    alreadyReadInteractiveGraphics.Add(interactiveGraphic);
                    a_writeGraphicAction(node.id);
                }
            }
        }
    }

    /// <summary>
    /// Initializes the data model by creating the used sub components such as major data tables.
    /// </summary>
    /// <param name="a_nSdcProtocolIndex">The index of the protocol which shall be current after the initialization.</param>
    /// <param name="a_dataModelContext">The context in which the data model is running.</param>
    internal void init(int a_nSdcProtocolIndex, EClientServerContexts a_dataModelContext)
    {
        // The protocol index is set before loading the defaults, which may depend on it.
        database.currentMainTable.sdcCurrentProtocolIndex = a_nSdcProtocolIndex;
        database.currentTreeTable.loadDefaults(true);
        context = a_dataModelContext;

        interactiveGraphicsRepository.init(database);

        // Init TRO file data
        projectData = new CTroProjectData();
        projectData.consistentDataSet = false;
        projectData.creationTime = DateTime.Now;
        projectData.who = Environment.UserName;
        projectData.lastModifiedTime = projectData.creationTime;

        // INITIALIZED is set before INITIALIZING is removed, so the model is never seen with
        // neither flag set.
        m_stateMachine.setState((int)EUdoDataModelStates.Initialized);
        m_stateMachine.removeState((int)EUdoDataModelStates.Initializing);
    }

    /// <summary>
    /// Checks if the specified state flag is set on the internal state machine.
    /// </summary>
    /// <param name="a_state">State to check for within this data model.</param>
    /// <returns>True if the specified state is set, false otherwise.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    public bool isStateSet(EUdoDataModelStates a_state)
    {
        return m_stateMachine.isStateSet((int)a_state);
    }

    /// <summary>
    /// Loads the default settings for this data model.
    /// </summary>
    public void loadDefaultSettings()
    {
        lock(dataModelLock)
        {
            database.setTV4Action(TTV4Action.STATUS_DEFAULT);
            try
            {
                database.currentTreeTable.loadDefaults(true);
                // The graphics are reset after the parameter defaults. Both steps run while
                // DEFAULT_SETTINGS_LOADING is active, and the action is removed even if they
                // throw.
                interactiveGraphicsRepository.reinitialize();
            }
            finally
            {
                database.removeTV4Action(TTV4Action.STATUS_DEFAULT);
            }

            EventHandler ea = DefaultSettingsLoaded;
            if(ea != null)
            {
                ea(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Loads the current parameter values from the specified stream and also loads the project data. The process of
    /// loading the current parameter data is done after loading the project data has finished.
    /// </summary>
    /// <param name="a_stream">The stream that is used for loading the current parameter values.</param>
    /// <returns>'true' if the current parameter values have been loaded successfully from the specified stream, 'false'
    /// otherwise.</returns>
    public bool loadFromStream(Stream a_stream)
    {
        lock(dataModelLock)
        {
            m_stateMachine.setState((int)EUdoDataModelStates.Synchronizing);
            try
            {
                IMessageBoxProvider messageBoxProvider = (IMessageBoxProvider)database.getAdditionalValue("MessageBoxProvider");

                // Parsing happens before the key and version checks. Malformed data throws instead
                // of returning false.
                CUdoDataModelSynchronizationData data = CUdoDataModelSynchronizationData.parse(readSerializedString(a_stream));
                // A mismatching module key or version either shows a message and returns false, or
                // throws when there is no provider.
                if(data.moduleKey != database.moduleKey)
                {
                    handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileModuleKey"));
                    return false;
                }
                if(data.currentVersion != database.versionTable.currentVersionNr)
                {
                    handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileVersion"));
                    return false;
                }

                foreach(KeyValuePair<int, string> paramValueEntry in data.paramsValues)
                {
                    IBaseParameter parameter;
                    // Ids that are unknown to this database are skipped without any error.
                    if(database.currentParameterTable.parameters.TryGetValue(paramValueEntry.Key, out parameter))
                    {
                        IUdoParameter udoParameter = (IUdoParameter)parameter;
                        udoParameter.Value = paramValueEntry.Value;
                        // Values are marked BY_COMMUNICATION. saveToTroFile strips this bit again.
                        udoParameter.parameterSource = TParameterDataSource.Device;
                    }
                }

                // Validation runs after all parameter values are set and before the graphics are
                // read, so the graphics are read against the validated parameters.
                database.currentMainTable.globalValidate();

                foreach(KeyValuePair<int,byte[]> interactiveGraphicsDataEntry in data.interactiveGraphicsData)
                {
                    using(MemoryStream ms = new MemoryStream(interactiveGraphicsDataEntry.Value))
                    {
                        interactiveGraphicsRepository.readGraphicFromStream(interactiveGraphicsDataEntry.Key, ms);
                    }
                }

                return true;
            }
            finally
            {
                m_stateMachine.removeState((int)EUdoDataModelStates.Synchronizing);
            }
        } // lock
    }

    /// <summary>
    /// Loads the current parameter values from the specified TRO file and also loads the project data. The process of
    /// loading the current parameter data is done after loading the project data has finished.
    /// </summary>
    /// <param name="a_troFile">The TRO file that is used for loading the current parameter values.</param>
    /// <returns>'true' if the current parameter values have been loaded successfully from the specified parameter data,
    /// 'false' otherwise.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    public bool loadFromTroFile(CTroFile a_troFile)
    {
        return loadFromTroFile(a_troFile, true);
    }

    private bool loadFromTroFile(CTroFile a_troFile, bool a_bAreNotificationsEnabled)
    {
        lock(dataModelLock)
        {
            database.setTV4Action(TTV4Action.STATUS_FILE);
            m_stateMachine.setState((int)EUdoDataModelStates.Synchronizing);
            try
            {
                IMessageBoxProvider messageBoxProvider = (IMessageBoxProvider)database.getAdditionalValue("MessageBoxProvider");

                if(a_troFile.headerData.database != database.moduleKey)
                {
                    handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileModuleKey"));
                    return false;
                }
                if(a_troFile.headerData.version != database.versionTable.currentVersionNr.ToString())
                {
                    handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileVersion"));
                    return false;
                }
                // Files whose format version is below 330 are refused. 330 is also the version
                // that saveToTroFile writes.
                if(a_troFile.headerData.fileVersion < 330)
                {
                    handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("TooOldTroFileVersion"));
                    return false;
                }

                // The user is asked only when notifications are on, a provider exists and the root
                // directory reports changes. Yes continues and overwrites the current data.
                if(a_bAreNotificationsEnabled && (messageBoxProvider != null) && (database.currentTreeTable.rootNode as IUdoDirectoryTreeNode).isModified)
                {
                    // The data set is currently modified => user must decide what shall be done with the TRO file data
                    ProviderMessageBoxResultEx result = messageBoxProvider.Show(CUdoKernelResources.LANGUAGE_MANAGER.getString("ImportTroFileInModifiedDataSetWarningHeader"),
                                                                                CUdoKernelResources.LANGUAGE_MANAGER.getString("ImportTroFileInModifiedDataSetWarning"),
                                                                                CUdoKernelResources.LANGUAGE_MANAGER.getString("WarningCaption"),
                                                                                ProviderMessageBoxButtons.YesNoCancel, ProviderMessageBoxIcon.Question, ProviderMessageBoxDefaultButton.Button2);
                    if((result == ProviderMessageBoxResultEx.No) || (result == ProviderMessageBoxResultEx.Cancel))
                    {
                        return false;
                    }
                }

                // Defaults are loaded first, so parameters that are missing from the file end up
                // at their defaults rather than their previous values.
                database.currentTreeTable.loadDefaults(true);

                for(int i = 0;i < a_troFile.parameterData.count;i++)
                {
                    CTroParameter troParameter = a_troFile.parameterData.getAt(i);
                    // troItem holds the decimal parameter id written by saveToTroFile. A
                    // non-numeric value throws FormatException.
                    int nParameterID = int.Parse(troParameter.troItem);
                    IBaseParameter parameter;
                    if(database.currentParameterTable.parameters.TryGetValue(nParameterID, out parameter))
                    {
                        IUdoParameter udoParameter = (IUdoParameter)parameter;
                        udoParameter.Value = troParameter.Value;
                        
                        // The stored state is cast straight back to the source flags.
                        udoParameter.parameterSource = (TParameterDataSource)troParameter.state;
                    }
                }

                database.currentMainTable.globalValidate();

                // ============================================================
                // Read SIFs for the main tree table root node and all of its descendants (the entire project!)
                List<IUdoInteractiveGraphic> alreadyReadInteractiveGraphics = new List<IUdoInteractiveGraphic>();
                foreach(CBaseTreeNode node in database.currentTreeTable.nodeList)
                {
                    if(node.treeItemType == TTreeItemTypes.Directory && node.treeItemDirectory.hasSIF)
                    {
                        IUdoInteractiveGraphic interactiveGraphic = interactiveGraphicsRepository[node.id];
                        if(!alreadyReadInteractiveGraphics.Contains(interactiveGraphic))
                        {
                            alreadyReadInteractiveGraphics.Add(interactiveGraphic);
                            interactiveGraphicsRepository.readGraphicFromTroFile(node.id, a_troFile);
                        }
                    }
                }
                // ============================================================

                projectData = a_troFile.projectData;

                EventHandler ea = LoadedFromFile;
                if(ea != null)
                {
                    ea(this, EventArgs.Empty);
                }

                return true;
            }
            finally
            {
                database.removeTV4Action(TTV4Action.STATUS_FILE);
                m_stateMachine.removeState((int)EUdoDataModelStates.Synchronizing);
            }
        } // lock
    }

    private void onInteractiveGraphicRead(CUdoInteractiveGraphic a_interactiveGraphic)
    {
        EventHandler ea = InteractiveGraphicRead;
        if(ea != null)
        {
            ea(a_interactiveGraphic, EventArgs.Empty);
        }
    }

    private void onInteractiveGraphicWritten(CUdoInteractiveGraphic a_interactiveGraphic)
    {
        EventHandler ea = InteractiveGraphicWritten;
        if(ea != null)
        {
            ea(a_interactiveGraphic, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Saves the current parameter values to the specified stream.
    /// </summary>
    /// <param name="a_stream">The stream that is used for saving the current parameter values.</param>
    [System.Diagnostics.DebuggerStepThrough]
    public void saveToStream(Stream a_stream)
    {
        saveToStream(a_stream, database.currentTreeTable.rootNode);
    }

    /// <summary>
    /// Saves the current parameter values belonging to the specified directory tree node to the specified stream.
    /// </summary>
    /// <param name="a_stream">The stream that is used for saving the current parameter values.</param>
    /// <param name="a_directoryTreeNode">The directory tree node of which the current parameter values
    /// shall be saved to the specified stream.</param>
    public void saveToStream(Stream a_stream, IBaseDirectoryTreeNode a_directoryTreeNode)
    {
        lock(dataModelLock)
        {
            SortedList<int, string> paramsValues = new SortedList<int, string>();
            // Save all parameters
            foreach(IBaseTreeNode node in database.currentTreeTable.nodeList)
            {
                if(node.treeItemType == TTreeItemTypes.Parameter)
                {
                    foreach(IBaseParameter parameter in node.treeItemParameters)
                    {
                        // Parameters with the execute flag on a locked node are left out of the
                        // stream.
                        if(parameter.executeFlag && node.isItemLocked)
                        {
                            continue;
                        }

                        // Only the first occurrence of a parameter id is kept when several nodes
                        // share a parameter.
                        if(node.isChildOf(a_directoryTreeNode) && !paramsValues.ContainsKey(parameter.id))
                        {
                            paramsValues.Add(parameter.id, parameter.Value);
                        }
                    }
                }
            }

            // Save SIFs of all directories, which are on the way of the selected directory node up to the project
            // node and all of their child directories
            SortedList<int, byte[]> interactiveGraphicsData = new SortedList<int, byte[]>();
            handleInteractiveGraphicsWriting(a_directoryTreeNode,
                                             delegate(int a_nNodeID)
                                             {
                                                 using(MemoryStream ms = new MemoryStream())
                                                 {
                                                     interactiveGraphicsRepository.writeGraphicToStream(a_nNodeID, ms,false);
                                                     // The repository may invoke the action again for the
                                                     // same id, so only the first result is kept.
                                                     if(!interactiveGraphicsData.ContainsKey(a_nNodeID))
                                                     {
                                                         interactiveGraphicsData.Add(a_nNodeID, ms.ToArray());
                                                     }
                                                 }
                                             });

            CUdoDataModelSynchronizationData data = new CUdoDataModelSynchronizationData
            {
                currentVersion = database.versionTable.currentVersionNr,
                interactiveGraphicsData = interactiveGraphicsData,
                moduleKey = database.moduleKey,
                paramsValues = paramsValues
            };

            BinaryFormatter formatter = new BinaryFormatter();
            // The payload is a single serialized string, which is the form readSerializedString
            // expects on the receiving side.
            formatter.Serialize(a_stream, data.ToString());
        } // lock
    }

    /// <summary>
    /// Saves the current parameter values to a newly created TRO file.
    /// </summary>
    /// <returns>'A newly created TRO file with the current parameter values.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    public CTroFile saveToTroFile()
    {
        return saveToTroFile(database.currentTreeTable.rootNode);
    }

    /// <summary>
    /// Saves the current parameter values belonging to the specified directory tree node 
    /// to a newly created TRO file.
    /// </summary>
    /// <param name="a_directoryTreeNode">The directory tree node of which the current parameter values
    /// shall be saved to a newly created TRO file.</param>
    /// <returns>'A newly created TRO file with the current parameter values.</returns>
    public CTroFile saveToTroFile(IBaseDirectoryTreeNode a_directoryTreeNode)
    {
        lock(dataModelLock)
        {
            database.setTV4Action(TTV4Action.STATUS_FILE);
            try
            {
                // Init TRO project data object
                CTroProjectData troProjectData;
                // For the root node the live projectData object is used and modified in place, so
                // lastModifiedTime also changes on the model. Subtrees get a copy marked as an
                // inconsistent data set.
                if(a_directoryTreeNode == database.currentTreeTable.rootNode)
                {
                    troProjectData = projectData;
                }
                else
                {
                    troProjectData = new CTroProjectData(projectData.project, projectData.@where, projectData.who, projectData.more, DateTime.Now, DateTime.Now);
                    troProjectData.consistentDataSet = false;
                }
                troProjectData.lastModifiedTime = DateTime.Now;

                // Init TRO header data
                CTroHeaderData headerData = new CTroHeaderData(database.moduleKey, database.versionTable.currentVersionNr.ToString(), 330, false, "TROVIS DTM");

                // Init TRO parameter data
                CTroParameterData parameterData = new CTroParameterData();

                // Init TRO file object
                CTroFile troFile = new CTroFile(troProjectData, headerData, parameterData);

                // ============================================================
                // Save SIFs of all directories, which are on the way of the selected directory node up to the
                // project node and all of their child directories
                handleInteractiveGraphicsWriting(a_directoryTreeNode,
                                                 delegate(int a_nNodeID)
                                                 {
                                                     interactiveGraphicsRepository.writeGraphicToTroFile(a_nNodeID, troFile);
                                                 });
                // ============================================================

                // Save all parameters
                foreach(IBaseTreeNode node in database.currentTreeTable.nodeList)
                {
                    if(node.treeItemType == TTreeItemTypes.Parameter)
                    {
                        if(node.treeItemParameter.executeFlag && node.isItemLocked)
                        {
                            continue;
                        }

                        if(node.isChildOf(a_directoryTreeNode))
                        {
                            foreach(IUdoParameter parameter in node.treeItemParameters)
                            {
                                int nParameterSource = (int)parameter.parameterSource;
                                // The BY_COMMUNICATION bit is cleared, so only the other source
                                // flags are stored in the file.
                                nParameterSource &= ~((int)TParameterDataSource.Device);

                                CTroParameter troParameter = new CTroParameter();
                                troParameter.state = nParameterSource;
                                troParameter.troItem = parameter.id.ToString();
                                troParameter.Value = parameter.managedValue;

                                parameterData.add(troParameter);
                            }
                        }
                    }
                }

                return troFile;
            }
            finally
            {
                database.removeTV4Action(TTV4Action.STATUS_FILE);
            }
        } // lock
    }
}

}
