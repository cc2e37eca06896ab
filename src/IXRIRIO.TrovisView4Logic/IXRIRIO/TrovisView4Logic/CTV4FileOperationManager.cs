using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.GraphicObjects;
using IXRIRIO.GUICommonBase;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TroFileManager;
using System.Diagnostics;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Handles load and saving of .tro-Files for a CTV4ApplicationControlManager
    /// </summary>
    public class CTV4FileOperationManager
    {
        #region public types

        /// <summary>
        /// Return value of methond load 'loadTroDataToDatabase'
        /// </summary>
        public enum LoadFileResult {
            /// <summary>
            /// Everything went fine
            /// </summary>
            OK,

            /// <summary>
            /// User canceled execution
            /// </summary>
            CANCEL,

            /// <summary>
            /// File could be loaded in another instance of TROVIS-VIEW
            /// </summary>
            OK_START_OTHER_INSTANCE,

            /// <summary>
            /// file was written on a different TROVIS, e.g. it is a 6588-file but we are working with 6660
            /// called if parameter a_bStartOtherTrovisView is false and file could be opened by another
            /// instance of TROVIS-VIEW
            /// </summary>
            WRONG_DEVICE,

            /// <summary>
            /// User canceled callback function
            /// </summary>
            USER_CANCEL,

            /// <summary>
            /// file was written in a different version of the current TROVIS, e.g. 90-title-parameter in a 16002-file, but we don't accept this
            /// </summary>
            NO_FITTING_VERSION
        }

        /// <summary>
        /// Callback passed to load.
        /// Returns true if Callback handled cancel. False on cancel.
        /// </summary>
        /// <param name="a_strPath">The path of the file to load.</param>
        /// <returns>true, if Callback handled the cancel. false otherwise</returns>
        public delegate bool checkLoadDelegate(string a_strPath);

        #endregion // public types

        #region Public accessors
        /// <summary>
        /// This is called if load file is called with the version mode parameter and version doesn't exists.
        /// You can cancel the event by setting m_bCancel to true.
        /// In this case the file will not be loaded and a result of USER_CANCEL is returned
        /// </summary>
        public event EventHandler<CLoadFileSelectVersionEventArgs> loadFileSelectVersionEvent;

        /// <summary>
        /// <para>is fired if the loaded file has an TFileVersion value less than 330.</para>
        /// <para>Implement this event to show some message box or something else that tells the user that a file
        /// is loaded, that was written with a previous TV-File Format version!</para>
        /// </summary>
        public event EventHandler oldFileVersionEvent;

        /// <summary>
        /// called before reading sif file contents
        /// </summary>
        internal event EventHandler<CFileOperationEventArgs> startLoadingFileEvent;

        /// <summary>
        /// called after reading all the sif files contents
        /// </summary>
        internal event EventHandler<CFileOperationEventArgs> finishLoadingFileEvent;

        /// <summary>
        /// called before saving a sif file
        /// </summary>
        internal event EventHandler<CFileOperationEventArgs> saveFileEvent;
        #endregion // Public Accessors

        #region public methods

        /// <summary>
        /// loads .tro file into database.
        /// </summary>
        /// <param name="a_strPath">file to load</param>
        /// <param name="a_applicationControlManager">the Trovis-View-program instance</param>
        /// <param name="a_checkLoadCallback">callback who is called after all checks are made and before
        /// the file is really loaded.
        /// If a_checkLoadCallback returns false, the method does nothing and LoadFileResult.USER_CANCEL
        /// is returned.</param>
        /// <param name="a_bStartOtherTrovisView">If false and file indicates that it can't be opened by
        /// current TROVIS-VIEW (e.g. it's a 6588 file and we are working whith a 6661) then a new
        /// process is started to open this file. The current TROVIS-VIEW is not affected (it's settings
        /// and parameters are kept)</param>
        /// <param name="a_additionalTV4StateFlags">Additional flags for TV4State to pass to TV4SystemDatabaseLogic</param>
        /// <returns>returns a LoadFileResult to tell more detailed the status of loading the file. You can check it by applying a binary AND.</returns>
        public LoadFileResult loadFile(
            string a_strPath, 
            CTV4ApplicationControlManager a_applicationControlManager, 
            checkLoadDelegate a_checkLoadCallback, 
            bool a_bStartOtherTrovisView = true, 
            TTV4Action a_additionalTV4StateFlags = default(TTV4Action))
        {
            // The whole file is parsed before any check, so a file that cannot be read fails here,
            // before any TV4 action is pushed or the database is touched.
            CTroFile troFile = new CTroFile();
            troFile.readFromFile(a_strPath);

            // Delegates to the overload that takes a parsed file, so both entry points share the
            // same device, version and callback checks.
            return loadFile(a_strPath, troFile, a_applicationControlManager, a_checkLoadCallback, a_bStartOtherTrovisView, a_additionalTV4StateFlags);
        }

        /// <summary>
        /// loads .tro file into database.
        /// </summary>
        /// <param name="a_strPath">file to load</param>
        /// <param name="a_troFile">the troFile, which contains the data to load</param>
        /// <param name="a_applicationControlManager">the Trovis-View-program instance</param>
        /// <param name="a_checkLoadCallback">callback who is called after all checks are made and before
        /// the file is really loaded.
        /// If a_checkLoadCallback returns false, the method does nothing and LoadFileResult.USER_CANCEL
        /// is returned.</param>
        /// <param name="a_bStartOtherTrovisView">If false and file indicates that it can't be opened by
        /// current TROVIS-VIEW (e.g. it's a 6588 file and we are working whith a 6661) then a new
        /// process is started to open this file. The current TROVIS-VIEW is not affected (it's settings
        /// and parameters are kept)</param>
        /// <param name="a_additionalTV4StateFlags">Additional flags for TV4State to pass to TV4SystemDatabaseLogic</param>
        /// <returns>returns a LoadFileResult to tell more detailed the status of loading the file. You can check it by applying a binary AND.</returns>
        public LoadFileResult loadFile(
            string a_strPath, CTroFile a_troFile, 
            CTV4ApplicationControlManager a_applicationControlManager, 
            checkLoadDelegate a_checkLoadCallback, 
            bool a_bStartOtherTrovisView = true, 
            TTV4Action a_additionalTV4StateFlags = default(TTV4Action))
        {
            // The pushed action marks everything below as a file load; the finally block pops it
            // on every return path, including early returns and exceptions.
            a_applicationControlManager.database.pushTV4Action(TTV4Action.STATUS_FILE | a_additionalTV4StateFlags);
            try
            {
                // The module key in the file header decides whether this instance can take the
                // file at all; a mismatch never touches the current database.
                if (a_troFile.headerData.database == a_applicationControlManager.database.moduleKey)
                {
                    // Loaded file can be handled by this instance of GUI2
                    if (
                        a_troFile.headerData.version ==
                        a_applicationControlManager.database.versionTable.currentVersionNr.ToString()
                    )
                    {
                        // Version also fits -> load file

                        // check - callback
                        if (a_checkLoadCallback != null
                            && !a_checkLoadCallback(a_strPath))
                            return LoadFileResult.USER_CANCEL;

                        // CANCEL here means a start or finish loading handler cancelled; the
                        // database may already hold defaults or partly loaded values.
                        if (!loadTroDataToDatabase(a_troFile, a_applicationControlManager))
                            return LoadFileResult.CANCEL;

                        return LoadFileResult.OK;
                    }
                    else
                    {
                        // Version doesn't fit -> Check whether we have something matching version for the .tro-File

                        // Find exact version
                        int nSelectedVersionIndex = -1;
                        // Versions are compared as decimal strings, so a header version like
                        // "0160" would not match the number 160.
                        for (int i = 0; i < a_applicationControlManager.database.versionTable.getVersionCount(); i++)
                        {
                            int nVersion = a_applicationControlManager.database.versionTable.getVersionNr(i);
                            if (nVersion.ToString() == a_troFile.headerData.version)
                            {
                                nSelectedVersionIndex = i;
                                break;
                            }
                        }

                        // The version switch happens only after the callback agrees, so a
                        // USER_CANCEL leaves the current version unchanged.
                        if (nSelectedVersionIndex >= 0)
                        {
                            // check - callback
                            if (a_checkLoadCallback != null
                                && !a_checkLoadCallback(a_strPath))
                                return LoadFileResult.USER_CANCEL;

                            // version found => load
                            a_applicationControlManager.setVersion(nSelectedVersionIndex);
                            // Loading happens after setVersion so parameter lookup and sif reading
                            // use the tables of the selected version.
                            if (!loadTroDataToDatabase(a_troFile, a_applicationControlManager))
                                return LoadFileResult.CANCEL;

                            return LoadFileResult.OK;
                        }
                        else
                        {
                            // check - callback
                            if (a_checkLoadCallback != null
                                && !a_checkLoadCallback(a_strPath))
                                return LoadFileResult.USER_CANCEL;

                            // no corresponding version found => Trigger an event to request a version from user
                            CLoadFileSelectVersionEventArgs eventArgs =
                                new CLoadFileSelectVersionEventArgs
                                {
                                    database = a_applicationControlManager.database,
                                    versionToLoad = a_troFile.headerData.version
                                };

                            // Without a handler nobody can choose a version, so the load stops
                            // with NO_FITTING_VERSION instead of loading into a mismatched
                            // version.
                            if (loadFileSelectVersionEvent != null)
                            {
                                loadFileSelectVersionEvent(this, eventArgs);
                                // user returned => if user canceled method than also cancel execution 
                                if (eventArgs.cancel)
                                    return LoadFileResult.USER_CANCEL;
                            }
                            else
                            {
                                // If no user input event found => cancel
                                return LoadFileResult.NO_FITTING_VERSION;
                            }

                            // user made input => Try to load file
                            if (!loadTroDataToDatabase(a_troFile, a_applicationControlManager))
                                return LoadFileResult.CANCEL;

                            // After the handler returns without cancel the file is loaded into
                            // whatever version is current then; this method itself does not switch
                            // versions.
                            return LoadFileResult.OK;
                        }
                    }
                }
                else
                {
                    // .tro-File might be handled another instance of GUI2
                    if (!a_bStartOtherTrovisView)
                    {
                        // The caller asked not to launch another instance, so the foreign file is
                        // only reported and nothing is loaded.
                        return LoadFileResult.WRONG_DEVICE;
                    }
                    else
                    {
                        // Start other instance of GUI2
                        System.Diagnostics.Process process = new Process();
                        // UseShellExecute hands the file path to the shell, which opens it with
                        // the program registered for its extension; this instance keeps its own
                        // settings and parameters.
                        ProcessStartInfo startInfo = new ProcessStartInfo
                        {
                            FileName = a_strPath,
                            UseShellExecute = true
                        };

                        process.StartInfo = startInfo;
                        // The started process is not awaited or tracked; OK_START_OTHER_INSTANCE
                        // only says that the start was requested.
                        process.Start();

                        return LoadFileResult.OK_START_OTHER_INSTANCE;
                    }
                }
            }
            finally
            {
                a_applicationControlManager.database.popTV4Action();
            }
        }

        /// <summary>
        /// load tro file to the current database
        /// </summary>
        /// <param name="a_TroFile">tro file to load</param>
        /// <param name="a_applicationControlManager">control manager</param>
        /// <returns>true if load ok, false if load didn't worked.</returns>
        private bool loadTroDataToDatabase(CTroFile a_TroFile, CTV4ApplicationControlManager a_applicationControlManager)
        {
            // Files written with a TV file format older than 330 still load; the event only lets
            // the caller inform the user.
            if (a_TroFile.headerData.fileVersion < 330)
            {
                if (oldFileVersionEvent != null) oldFileVersionEvent(this, EventArgs.Empty);
            }

            // reset all values in all TV-Files
            a_applicationControlManager.database.currentTreeTable.loadDefaults(true);

            // If registered, fire cancelable event
            if (startLoadingFileEvent != null)
            {
                CFileOperationEventArgs eventArgs =
                        new CFileOperationEventArgs(a_TroFile);

                // The start event fires after defaults are loaded, so a cancel here leaves the
                // database at defaults rather than at its previous values.
                startLoadingFileEvent(a_applicationControlManager, eventArgs);

                // user returned => if user canceled method than also cancel execution 
                if (eventArgs.cancel)
                    return false;

                // user made input => Try to load file
            }

            // run parameters
            for (int i = 0; i < a_TroFile.parameterData.count; i++)
            {
                CTroParameter troParameter = a_TroFile.parameterData.getAt(i);

                // The tro item must be a decimal integer; a non-numeric item makes int.Parse throw
                // and aborts the whole load.
                int nParsedId = int.Parse(troParameter.troItem);

                // search corresponding database entry (parameter)
                CTroFileIDEventArgs troFileIDEventArgs =
                    new CTroFileIDEventArgs(nParsedId);

                // A handler may rewrite the id to map tro item numbers to database ids; without a
                // handler the item number is used as the id directly.
                if (loadTroFileIDEvent != null)
                    loadTroFileIDEvent(this, troFileIDEventArgs);

                IBaseParameter dbParameter = null;
                // Parameters from the file with no matching database id are skipped silently.
                if (a_applicationControlManager.database.currentParameterTable.parameters.TryGetValue(troFileIDEventArgs.id, out dbParameter))
                {
                    // We have successfully found a parameter having the database TROVIS ID from the tro file
                    ITV4Parameter Tv4Param = (ITV4Parameter)dbParameter;

                    // Some values read from .tro-File might be empty
                    // This can be the case e.g. if a parameter containes special text
                    if (troParameter.Value.Length == 0 || troParameter.Value == "---")
                    {
                        // Empty or "---" values become "0" only for value and combo parameters;
                        // other types get the empty or dashed text unchanged.
                        if (dbParameter is CValueParameter || dbParameter is CComboParameter)
                        {
                            troParameter.Value = "0";
                        }
                    }

                    dbParameter.Value = troParameter.Value;
                    // The stored state number is cast directly to TParameterDataSource, so the
                    // file must use the same numbering as the enum.
                    Tv4Param.parameterSource = (TParameterDataSource)troParameter.state;
                }
            }

            // Check whether all parameter values are legal range
            a_applicationControlManager.database.currentMainTable.globalValidate();

            // Read .sif file data
            HashSet<ISIFDataCoreWrapper> sifSet = new HashSet<ISIFDataCoreWrapper>();

            // Several directories can share one sif; the set ensures each sif is updated and read
            // exactly once.
            foreach (CBaseTreeNode dbTreeEntry in a_applicationControlManager.database.currentTreeTable.nodeList)
            {
                if (dbTreeEntry.treeItemType == TTreeItemTypes.Directory)
                {
                    CTV4Directory dbDirectory = (CTV4Directory)dbTreeEntry.treeItemDirectory;
                    if (!sifSet.Contains(dbDirectory.sif))
                    {
                        sifSet.Add(dbDirectory.sif);

                        // read updated sif files first to find out, whether there are any changes to the
                        // structure of the menu tree
                        dbDirectory.sif.updateToSIF();
                        // then apply all information from .tro-file
                        dbDirectory.sif.readFromFile(a_TroFile);
                    }
                }
            }

            // save project data
            a_applicationControlManager.projectData = a_TroFile.projectData;

            // Loaded content counts as unmodified, even though values were set through the normal
            // parameter setters.
            a_applicationControlManager.clearModified();

            // If registered, fire cancelable event
            if (finishLoadingFileEvent != null)
            {
                CFileOperationEventArgs eventArgs =
                        new CFileOperationEventArgs(a_TroFile);

                finishLoadingFileEvent(a_applicationControlManager, eventArgs);

                // user returned => if user canceled method than also cancel execution 
                if (eventArgs.cancel)
                    return false;

                // user made input => Try to load file
            }

            // True only when neither the start nor the finish handler cancelled.
            return true;
        }

        /// <summary>
        /// save file with name in a_strPath as name.
        /// </summary>
        /// <param name="a_strPath">path to the file</param>
        /// <param name="a_applicationControlManager">control manager to work with.</param>
        /// <param name="a_directoryTreeNode">directory to save. Must be a child of a_applicationControlManager.database.currentTreeTable.rootNode.</param>
        public void saveFileAs(
            string a_strPath,
            CTV4ApplicationControlManager a_applicationControlManager, 
            IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            // Saving pushes the LOAD_FILE action as well, so parameter change handlers treat the
            // save the same way as a load.
            a_applicationControlManager.database.pushTV4Action(TTV4Action.STATUS_FILE);
            try
            {
                CTroFile troFile = makeTroFile(a_applicationControlManager, a_directoryTreeNode);
                // Null means a save handler cancelled, so no file is written and the modified
                // state is kept.
                if (troFile == null) return;

                troFile.writeToFile(a_strPath);

                // If directory is root node, mark content as unmodified
                if (a_directoryTreeNode == a_applicationControlManager.database.currentTreeTable.rootNode)
                {
                    // Only a full save of the root node clears the modified state; saving a
                    // subtree leaves unsaved changes flagged.
                    a_applicationControlManager.clearModified();
                }
            }
            finally
            {
                a_applicationControlManager.database.popTV4Action();
            }
        }

        /// <summary>
        /// save file inside a stream
        /// </summary>
        public void saveStream(
            System.IO.Stream a_stream, 
            CTV4ApplicationControlManager a_applicationControlManager, 
            IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            a_applicationControlManager.database.pushTV4Action(TTV4Action.STATUS_FILE);
            try
            {
                CTroFile troFile = makeTroFile(a_applicationControlManager, a_directoryTreeNode);
                // Null means a save handler cancelled, so nothing is written to the stream.
                if (troFile == null) return;

                troFile.writeToStream(a_stream);

                // If directory is root node, mark content as unmodified
                if (a_directoryTreeNode == a_applicationControlManager.database.currentTreeTable.rootNode)
                {
                    a_applicationControlManager.clearModified();
                }
            }
            finally
            {
                a_applicationControlManager.database.popTV4Action();
            }
        }

        /// <summary>
        /// Returns a tro file to a menu tree node
        /// </summary>
        /// <param name="a_applicationControlManager">the application manager</param>
        /// <param name="a_directoryTreeNode">the menu tree node containing the current settings of parameters</param>
        /// <returns>tro file object of the parameters in the menu tree node in a_directoryTreeNode</returns>
        private CTroFile makeTroFile(CTV4ApplicationControlManager a_applicationControlManager, IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            // The root node keeps the full project data; a subtree gets a copy marked as not a
            // consistent data set.
            CTroProjectData projectData;
            if (a_directoryTreeNode == a_applicationControlManager.database.currentTreeTable.rootNode)
            {
                projectData = a_applicationControlManager.projectData;
            }
            else
            {
                // The subtree copy gets new creation and modification times; its text fields come
                // from the current project data.
                projectData = new CTroProjectData(
                    a_applicationControlManager.projectData.project,
                    a_applicationControlManager.projectData.where,
                    a_applicationControlManager.projectData.who,
                    a_applicationControlManager.projectData.more,
                    DateTime.Now,
                    DateTime.Now)
                {
                    consistentDataSet = false
                };
            }

            // always update date when saving
            projectData.lastModifiedTime = DateTime.Now;

            // prepare .tro-Fileheader
            CTroHeaderData troHeaderData =
                new CTroHeaderData(
                    a_applicationControlManager.database.moduleKey,
                    a_applicationControlManager.database.versionTable.currentVersionNr.ToString(),
                    330, // state of TV-File version
                    false,
                    "TROVIS-VIEW " + a_applicationControlManager.getVersionInfo().tv4VersionText
                );

            // prepare .tro-FileParameters
            CTroParameterData troParameterData = new CTroParameterData();

            // collect data of .tro-File
            CTroFile troFile = new CTroFile(projectData, troHeaderData, troParameterData);

            // save directories information
            HashSet<ISIFDataCoreWrapper> writtenSifs = new HashSet<ISIFDataCoreWrapper>();
            // Directories below the node and the node itself are written, each sif once even if
            // shared by several directories.
            foreach (CBaseTreeNode dbTreeEntry in a_applicationControlManager.database.currentTreeTable.nodeList)
            {
                if (dbTreeEntry.treeItemType == TTreeItemTypes.Directory)
                {
                    // save all menu trees reachable from given in a_directoryTreeNode
                    // save directory in a_directoryTreeNode
                    if (dbTreeEntry.isChildOf(a_directoryTreeNode) || dbTreeEntry == a_directoryTreeNode)
                    {
                        CTV4Directory dbDirectory = (CTV4Directory)dbTreeEntry.treeItemDirectory;
                        if (!writtenSifs.Contains(dbDirectory.sif))
                        {
                            writtenSifs.Add(dbDirectory.sif);

                            dbDirectory.sif.writeToFile(troFile);
                        }
                    }
                }
            }


            // save parameter information
            foreach (IBaseTreeNode dbTreeEntry in a_applicationControlManager.database.currentTreeTable.nodeList)
            {
                // Parameters are written only when they are children of the node; the node itself
                // is a directory and is not a parameter.
                if (dbTreeEntry.treeItemType == TTreeItemTypes.Parameter)
                {
                    // save all menu trees reachable from given in a_directoryTreeNode

                    // skip executable and constant parameters
                    if (!(dbTreeEntry.treeItemParameter.executeFlag && dbTreeEntry.isItemLocked && !dbTreeEntry.isItemReadable))
                    {
                        if (dbTreeEntry.isChildOf(a_directoryTreeNode))
                        {
                            foreach (IBaseParameter dbLinkParameter in dbTreeEntry.treeItemParameters)
                            {
                                CTroParameter troParameter = new CTroParameter();

                                // find out paramerer state and delete the last bit to save a .tro-File that
                                // looks like all user parameter has been from type external. In this case it is
                                // always directly initialized by the device communication. If user sets a parameter,
                                // a SET command is send and the state is set correctly inside the device controller DLL
                                int state = (int)((ITV4Parameter)dbLinkParameter).parameterSource;
                                // Clearing bit 0 saves every source as its even counterpart, e.g.
                                // a state of 3 is stored as 2.
                                state &= (~(1));
                                troParameter.state = state;

                                CTroFileIDEventArgs troFileIDEventArgs =
                                    new CTroFileIDEventArgs(dbLinkParameter.id);

                                // find troFile item number for this parameter
                                if (saveTroFileIDEvent != null)
                                    saveTroFileIDEvent(this, troFileIDEventArgs);

                                // A handler may map the database id back to a tro item number; the
                                // load path relies on the inverse mapping.
                                troParameter.troItem = troFileIDEventArgs.id.ToString();
                                troParameter.Value = dbLinkParameter.Value;

                                // save .tro-File
                                troParameterData.add(troParameter);
                            }
                        }
                    }
                }
            }

           // Fire save event if anybody is registered to
            if (saveFileEvent != null)
            {
                CFileOperationEventArgs eventArgs =
                        new CFileOperationEventArgs(troFile);

                saveFileEvent(a_applicationControlManager, eventArgs);

                // If user adjust something if event => Just cancel writing the file
                if (eventArgs.cancel)
                    return null;
            }

            // The header version is fixed to 330, so files written here never fire the old file
            // version event when loaded again.
            return troFile;
        }
        #endregion //public methods

        #region Internal Events
        /// <summary>
        /// invokes an ItroFileInterface to give the item from the id to save parameter
        /// tro item
        /// </summary>
        internal event EventHandler<CTroFileIDEventArgs> saveTroFileIDEvent;

        /// <summary>
        /// invokes an ItroFileInterface to give the id from the tro item to load parameter
        /// tro item
        /// </summary>
        internal event EventHandler<CTroFileIDEventArgs> loadTroFileIDEvent;
        #endregion // Internal events

        /// <summary>
        /// Call back Data for parameter not found event of method 'loadFile'
        /// </summary>
        public class CLoadFileSelectVersionEventArgs: EventArgs
        {
            /// <summary>
            /// Cancel load operation
            /// </summary>
            public bool cancel { get; set; }

            /// <summary>
            /// Parameter not found in file
            /// </summary>
            public string versionToLoad { get; internal set; }

            /// <summary>
            /// database instance
            /// </summary>
            public CTV4BaseDatabase database { get; internal set; }
        }
    }
}
