using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TrovisView4SettingsManager;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Threading;

using IXRIRIO;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisView4Logic
{
   /// <summary>
   /// Implements <see cref="IApplicationRemoteControl">IApplicationRemoteControl</see>, the main application object for Trovis-View 4 logic.
   /// </summary>
   public partial class CTV4ApplicationControlManager : IApplicationRemoteControl, IDisposable
   {
      #region providerInfrastructure

      /// <summary>
      /// This property stores the provider of additional functions which have to be implemented for <see cref="CTV4ApplicationControlManager">CTV4ApplicationControlManager</see>.
      /// <para>Furthermore, the instance of this provider class has to be stored in the static variable <see cref="CTV4ApplicationControlManager.provider">CTV4ApplicationControlManager.provider</see>.</para>
      /// </summary>
      public static ITrovisView4LogicProvider provider
      {
         get;
         set;
      }

      public static string getFullModuleKey(string a_strModule)
      {
         // The installed module keys have the form "<family>\<module>"; parts[1] is matched
         // against the argument. The first match wins. A key without a backslash makes the index
         // throw.
         foreach (var fullModuleKey in CSettingsManager.installedModulesKeys)
         {
            var keyParts = fullModuleKey.Split(new[] { '\\' });
            if (keyParts[1] == a_strModule)
            {
               return fullModuleKey;
            }
         }
         return null;
      }

      /// <summary>
      /// Uses the same key format as getFullModuleKey but returns the family, which is parts[0].
      /// Returns null if no key matches.
      /// </summary>
      public static string getFamily(string a_strModuleKey)
      {
         foreach (var fullModuleKey in CSettingsManager.installedModulesKeys)
         {
            var keyParts = fullModuleKey.Split(new[] { '\\' });
            if (keyParts[1] == a_strModuleKey)
            {
               return keyParts[0];
            }
         }
         return null;
      }

      #endregion providerInfrastructure


      #region Constructor

      /// <summary>
      /// This is the constructor
      /// </summary>
      public CTV4ApplicationControlManager()
      {
         this.projectData = new CTroProjectData();
         this.projectData.consistentDataSet = false;
         this.projectData.creationTime = DateTime.Now;
         this.projectData.lastModifiedTime = this.projectData.creationTime;

         // Lazy, so the communication manager is created only on first access, which happens in
         // init at the latest. Dispose then disposes it only if it was created.
         this.m_communicationManager = new Lazy<CTV4CommunicationManager>(() => new CTV4CommunicationManager(this));

         this.filenameManager = new CFilenameManager();

         this.fileOperationManager = new CTV4FileOperationManager();


         this.m_navigationManager = new CNavigationManager(this);

         // Subscribed here for the first list instance. restoreCurrentSelectionState moves the
         // handler to every replacement list.
         this.m_currentSelectedNodesList.CollectionChanged += new NotifyCollectionChangedEventHandler(this.m_selectedNodesList_CollectionChanged);
      }

      #endregion Constructor

      #region initialization

      /// <summary>
      /// Initialize the control manager
      /// </summary>
      /// <param name="a_Database">Database which has to be used.</param>
      public void init(CTV4BaseDatabase a_Database)
      {
         this.m_Database = a_Database;
         this.m_Database.applicationControlManager = this;
         this.m_Database.userLevelChangedEvent += new EventHandler(this.m_Database_userLevelChangedEvent);
         this.m_Database.languageChangedEvent += new EventHandler(this.m_Database_languageChangedEvent);

         this.m_contextMenuManager = new CTV4ContextMenuManager(this);

         this.communicationManager.communicationThread.communicationCommandDoneEvent +=
            new CTV4CommunicationManager.communicationCommandDoneEventHandler(this.communicationThread_communicationCommandDoneEvent);

         // Due time 0: the first tick can come right away, on a pool thread, while init is still
         // running. The period comes from the provider.
         this.m_onlineTimer = new System.Threading.Timer(new TimerCallback(this.onlineTimerCallback), null, 0, provider.onlineTimerPeriod);

         this.m_virtualTreeManager = new CVirtualTreeManager(this.m_Database);

         this.m_Database.viewChangeManager = this.m_viewChangeManager;

         this.m_viewChangeManager.allChangedEvent += new EventHandler<CRebuildAllEventArgs>(viewChangeManager_allChangedEvent);

         // The flag gets the value of isVersion42OrNewer even though its own name refers to 4.1;
         // both names are used as they are.
         this.m_viewChangeManager.isDatabaseVersion41OrNewer = this.m_Database.isVersion42OrNewer; // we default to currently used database version, but this may change if a version change occurs to an older version

         this.m_Database.currentMainTable.sdcCurrentProtocolIndexChanged += new EventHandler(this.currentMainTable_currentProtocolIndexChanged);
         // The defaults load and the SIF creation run under the changingCommunicationProtocol
         // action, which is popped again after the loop.
         this.m_Database.pushTV4Action(TTV4Action.STATUS_COMMUNICATION_CHANGED);
         this.m_Database.currentTreeTable.loadDefaults(true); // this seems a bit like a hack. Should be OK, as we need ReSort anyhow
         this.m_Database.loadTV4SettingsDatabase();

         // Force a call to create() for all SIFs in the currently loaded database. Afterwards TV4 will never create a SIF.
         foreach (CTV4Directory directory in this.m_Database.directoryTable.directories.Values)
         {
            directory.sif.create();
         }

         // Selecting the module's first protocol creates its communication plug-in (through the
         // protocol index handler), as a version change does. A module without protocols has none.
         if (this.m_Database.currentMainTable.sdcProtcolTables?.Length > 0)
         {
            this.m_Database.currentMainTable.sdcCurrentProtocolIndex = 0;
         }

         this.m_Database.popTV4Action();

         // Add-ons are loaded after the database and its SIFs are ready, because each add-on gets
         // the database through setDatabase.
         this.loadAddOns(this.m_Database.moduleFullKey);

         this.filenameManager.init(this);

         // The database asks this delegate whether to abort, and it reads the communication
         // thread's stop flag. The lazy communication manager is already created at this point.
         this.m_Database.isCommunicationAbortedDelegate = () => (this.communicationManager.communicationThread.stopCommunication);
      }

      void currentMainTable_currentProtocolIndexChanged(object sender, EventArgs e)
      {
         // Communication is set up again before validation, so the new protocol is in place before
         // the rebuild is signalled.
         this.communicationManager.communicationThread.initCommunication(this.database);
         CTV4DatabaseFunctions dbf = new CTV4DatabaseFunctions();
         dbf.database = this.m_Database;
         dbf.executeGlobalValidate(TTV4Action.STATUS_COMMUNICATION_CHANGED);
         if (this.communicationChangedEvent != null)
         {
            this.communicationChangedEvent(this, EventArgs.Empty);
         }

         if (this.database.viewChangeManager != null)
            this.database.viewChangeManager.signalRebuildAll();
         this.fireEvents();
      }

      void viewChangeManager_allChangedEvent(object sender, EventArgs e)
      {
         if (this.m_currentDirectory != null)
         {
            // go up in the tree until a visible dir is reached
            ITV4DirectoryTreeNode dir = this.getNextVisibleParentDirectory(this.m_currentDirectory);

            // A directory can be visible yet refuse to open because preEdit or postEdit returned
            // false. In that case the search walks further up to its parents.
            while (dir != null && !this.openDirectory(dir))
            {
               dir = this.getNextVisibleParentDirectory(dir);
            }

            // No openable directory was found up the chain, so the root is set directly. This
            // bypasses preEdit and postEdit.
            if (dir == null)
            {
               // there is no visible dir -> set current to root dir
               this.setCurrentDirectory((ITV4DirectoryTreeNode)this.m_Database.currentTreeTable.rootNode);
            }
         }
      }

      /// <summary>
      /// Returns the directory itself when it is visible. It returns null only when the directory
      /// is hidden and has no parent. A hidden root with no visible ancestor is returned as it is,
      /// still hidden.
      /// </summary>
      ITV4DirectoryTreeNode getNextVisibleParentDirectory(ITV4DirectoryTreeNode a_dir)
      {
         if (a_dir.isItemVisible == false && a_dir.parentDirectoryTreeNode == null)
         {
            return null;
         }

         while (a_dir.isItemVisible == false && a_dir.parentDirectoryTreeNode != null)
         {
            a_dir = (ITV4DirectoryTreeNode)a_dir.parentDirectoryTreeNode;
         }
         return a_dir;
      }

      private void onlineTimerCallback(object o)
      {
         this.communicationManager.onlineTimerTick();
      }

      private void communicationThread_communicationCommandDoneEvent(object a_sender, CCommandDoneEventArgs a_args)
      {
         // Only a successful connect continues a pending operation. Other successful commands
         // leave m_currentOperation unchanged.
         if (a_args.resultType == CommunicationResultType.NO_ERROR)
         {
            if (this.m_currentOperation == TOperation.connectAndDoEdit)
            {
               if (a_sender is CTV4ConnectToDeviceCommunicationCommand)
               {
                  // this was a connect command. Now edit treenodes.
                  this.editCurrentSelectedTreeNodesAsync();
               }
            }
            if (this.m_currentOperation == TOperation.connectAndExecuteMENUEntryFunction)
            {
               if (a_sender is CTV4ConnectToDeviceCommunicationCommand)
               {
                  // this was a connect command. Now execute MENU entry
                  var index = Array.IndexOf(this.m_Database.currentMenuTable.names, this.m_strLastMENUEntryFunctionName);
                  if (index >= 0)
                  {
                     this.executeMENUEntryFunctionAsync(index);
                  }
               }
            }
         }
         else if (a_args.resultType == CommunicationResultType.ERROR)
         {
            // this is an unrecoverable error. Show error message and leave online mode.
            this.m_currentOperation = TOperation.none;

            if (this.fatalCommunicationErrorEvent != null)
            {
               this.fatalCommunicationErrorEvent(this, EventArgs.Empty);
            }
         }
      }

      private enum TOperation
      {
         none,
         connectAndDoEdit,
         connectAndExecuteMENUEntryFunction
      }

      private void editCurrentSelectedTreeNodesAsync()
      {
         // The work is queued on the pool and then marshalled back through invokeObject, so the
         // edit runs outside the event handler call of the communication thread.
         ThreadPool.QueueUserWorkItem(
            (b) =>
            {
               this.communicationManager.communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(
                  new Action(
                     () =>
                     {
                        this.editCurrentSelectedTreeNodes();
                     }
                  )
               );
            }
         );
      }

      /// <summary>
      /// Same pattern as editCurrentSelectedTreeNodesAsync. The menu index is captured now, when
      /// the job is queued.
      /// </summary>
      private void executeMENUEntryFunctionAsync(int a_nIndex)
      {
         ThreadPool.QueueUserWorkItem(
            b =>
            {
               this.communicationManager.communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(
                  new Action(
                     () =>
                     {
                        this.executeMENUEntryFunction(a_nIndex);
                     }
                  )
               );
            }
         );
      }

      void m_Database_languageChangedEvent(object sender, EventArgs e)
      {
         this.updateLanguage();
      }

      /// <summary>
      /// This method must be called when the language has changed to update language texts.
      /// </summary>
      public void updateLanguage()
      {
         // Several directories can share one SIF, so each SIF is updated only once.
         var updatedSIFs = new HashSet<ISIFDataCoreWrapper>();
         foreach (CTV4Directory directory in this.m_Database.directoryTable.directories.Values)
         {
            if (!updatedSIFs.Contains(directory.sif))
            {
               updatedSIFs.Add(directory.sif);

               // One failing SIF is reported and the loop goes on, so the other SIFs still get the
               // new language.
               try
               {
                  directory.sif.updateToSIF();
               }
               catch (Exception ex)
               {
                  this.showHandledExceptionCallback(ex);
               }
            }
         }

         // SIFs are updated before the language manager changes, and the language change is sent
         // to the device after that.
         CTV4LanguageManager.languageManager.setLanguage(this.database.language);

         this.communicationManager.communicationThread.addNewCommunicationCommand(new CTV4SetLanguageCommunicationCommand(this.database.language));
      }

      /// <summary>
      /// This handler is invoked when the user level has changed.
      /// </summary>
      /// <param name="sender">Equals this.</param>
      /// <param name="e">No arguments.</param>
      void m_Database_userLevelChangedEvent(object sender, EventArgs e)
      {
         // Same once-per-SIF update as updateLanguage, for a user level change.
         var updatedSIFs = new HashSet<ISIFDataCoreWrapper>();
         foreach (CTV4Directory directory in this.m_Database.directoryTable.directories.Values)
         {
            if (!updatedSIFs.Contains(directory.sif))
            {
               updatedSIFs.Add(directory.sif);

               try
               {
                  directory.sif.updateToSIF();
               }
               catch (Exception ex)
               {
                  this.showHandledExceptionCallback(ex);
               }
            }
         }
         // Handlers see the new user level only after the next fireEventsTick, because this call
         // only marks events as pending.
         this.fireEvents();
      }

      #endregion initialization

      #region implemented control abstract

      /// <summary>
      /// This method is invoked when the GUI is completely loaded.
      /// </summary>
      public void appStarted()
      {
         if(this.appStartedEvent!=null)
         {
             this.appStartedEvent(this, EventArgs.Empty);
         }
      }

      /// <summary>
      /// Occurs when <see cref="CTV4ApplicationControlManager.appStarted">CTV4ApplicationControlManager.appStarted</see> was called
      /// </summary>
      public event EventHandler appStartedEvent;

      #endregion implemented control abstract

      #region implemented control abstract in table TMAIN_0x80_IDENTIFICATION

      /// <summary>
      /// Gets the <see cref="CTV4BaseDatabase">CTV4BaseDatabase</see>. The instance is created when the module is initialized.
      /// </summary>
      public CTV4BaseDatabase database
      {
         get
         {
            return this.m_Database;
         }
      }

      /// <summary>
      /// Gets the <see cref="projectData">projectData</see>, which contains information about communication from and to device.
      /// </summary>
      public CTroProjectData projectData
      {
         get;
         set;
      }


      /// <summary>
      /// Gets the no communication file operations manager.
      /// </summary>
      /// <remarks>The provider "decides"  wheter to use the default file operations manager or a special one for FXA, P23AV etc.</remarks>
      public CTV4FileOperationManager fileOperationManager
      {
         get;
         private set;
      }

      /// <summary>
      /// Gets the filename manager.
      /// </summary>
      public CFilenameManager filenameManager
      {
         get;
         private set;
      }

      /// <summary>
      /// Gets the communication manager. It is created on first access.
      /// </summary>
      public CTV4CommunicationManager communicationManager
      {
         get
         {
            return this.m_communicationManager.Value;
         }
      }

      /// <summary>
      /// Gets a value indicating whether the application runs with a GUI.
      /// </summary>
      public bool isInGUIMode
      {
         get
         {
            return provider.isInGUIMode;
         }
      }

      /// <summary>
      /// Gets or sets a value indicating whether the online mode shall be stopped on an error.
      /// </summary>
      public bool stopOnlineModeOnError
      {
         get;
         set;
      }

      /// <summary>
      /// Invokes <see cref="loadFileAskUserDelegate">loadFileAskUserDelegate</see> delegate set in control manager.
      /// </summary>
      /// <returns>True if the file has been loaded.</returns>
      public bool loadFile()
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }
         return this.loadFileAskUserCallback();
      }

      /// <summary>
      /// This delegate must be initialized by the user interface kernel (GUI). It is called when the user wants to load a file.
      /// </summary>
      public CTV4ApplicationControlManager.loadFileAskUserDelegate loadFileAskUserCallback
      {
         get;
         set;
      }

      /// <summary>
      /// This delegate needs to be set so that  <see cref="loadFile()">loadFile()</see> works. 
      /// It must ask the user for a filename, or just reload the current file (in the form <see cref="CTV4ApplicationControlManager.fileName">CTV4ApplicationControlManager.fileName</see>).
      /// </summary>
      /// <returns>True, if loading shall happen, False, if user has cancelled.</returns>
      public delegate bool loadFileAskUserDelegate();

      /// <summary>
      /// Invokes <see cref="saveFileAskUserDelegate">saveFileAskUserDelegate</see> delegate set in control manager.
      /// </summary>
      /// <param name="a_directoryTreeNode">The directory tree node to save.</param>
      /// <returns>True if the file has been saved.</returns>
      public bool saveFile(IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }

         if (this.checkConsistentDatasetForSave() == false)
         {
            return false;
         }

         return this.saveFileAskUserCallback(a_directoryTreeNode);
      }

      /// <summary>
      /// This delegate must be initialized by the user interface kernel (GUI). It is called when the user wants to save the current file.
      /// </summary>
      public CTV4ApplicationControlManager.saveFileAskUserDelegate saveFileAskUserCallback
      {
         get;
         set;
      }

      /// <summary>
      /// This delegate needs to be set so that  <see cref="saveFile(IBaseDirectoryTreeNode)">saveFile()</see> works. 
      /// It must ask for saving the current selection. This must be similar to the invokation of  <see cref="saveFileAs(IBaseDirectoryTreeNode)">saveFileAs()</see>, but for the current filename.
      /// </summary>
      /// <param name="a_directoryTreeNode">The directory tree node to save.</param>
      /// <returns>True if the file has been saved.</returns>
      public delegate bool saveFileAskUserDelegate( IBaseDirectoryTreeNode a_directoryTreeNode );

      /// <summary>
      /// Invokes <see cref="saveFileAsAskUserDelegate">saveFileAsAskUserDelegate</see> delegate set in control manager.
      /// </summary>
      /// <param name="a_directoryTreeNode">The directory tree node to save.</param>
      /// <returns>True if the file has been saved.</returns>
      public bool saveFileAs(IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }

         if (this.checkConsistentDatasetForSave() == false)
         {
            return false;
         }

         return this.saveFileAsAskUserCallback(a_directoryTreeNode);
      }

      /// <summary>
      /// This delegate must be initialized by the user interface kernel (GUI). It is called when the user wants to save the current file and the new filename is not yet known.
      /// </summary>
      public CTV4ApplicationControlManager.saveFileAsAskUserDelegate saveFileAsAskUserCallback
      {
         get;
         set;
      }

      /// <summary>
      /// This delegate needs to be set so that  <see cref="saveFileAs(IBaseDirectoryTreeNode)">saveFileAs()</see> works. 
      /// It must ask the user for the target filename. An empty string means that the operation should be canceled.
      /// </summary>
      /// <param name="a_directoryTreeNode">The directory tree node to save.</param>
      /// <returns>True if the file has been saved.</returns>
      public delegate bool saveFileAsAskUserDelegate( IBaseDirectoryTreeNode a_directoryTreeNode );

      /// <summary>
      /// This method loads a file into the TV4 data structures, if prior checks are OK, asks for overwrite the loaded file if it is the same
      /// as the file to save, loads it, checks it and prepares data structure so that the loaded file is available for TV4 GUI.
      /// </summary>
      /// <param name="a_strPath">Path to load</param>
      /// <returns>True if loading was OK</returns>
      public bool loadFile(string a_strPath)
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }

         // The selection is stored before loading and restored afterwards by name or id, because
         // loading can replace the tree nodes.
         List<TTreeNodeFindInfo> currentSelectionList = this.saveCurrentSelectionState();

         // A non-zero result from the file operation manager means a failure or that checkLoad
         // cancelled. The file name and the selection then stay unchanged.
         if (this.fileOperationManager.loadFile(a_strPath, this, this.checkLoad, true, TTV4Action.STATUS_NO) != 0)
         {
            return false;
         }
         this.fileName = a_strPath;

         bool dummy;
         this.restoreCurrentSelectionState(currentSelectionList, out dummy, out dummy);

         this.m_viewChangeManager.signalRebuildAll();
         this.fireEvents();

         return true;
      }

      /// <summary>
      /// This method loads a file into the TV4 data structures, if prior checks are OK, asks for overwrite the loaded file if it is the same
      /// as the file to save, loads it, checks it and prepares data structure so that the loaded file is available for TV4 GUI.
      /// </summary>
      /// <param name="a_strPath">Path to load</param>
      /// <param name="a_troFile">Optional parameter: if not null, this TroFile is used instead of loading the file from a_strPath.</param>
      /// <param name="a_additionalTV4ActionFlags">Additional TV4Action flags to set for loading file, is usually zero.</param>
      /// <returns>True if loading was OK</returns>
      public bool loadFile(string a_strPath, CTroFile a_troFile, TTV4Action a_additionalTV4ActionFlags)
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }

         List<TTreeNodeFindInfo> currentSelectionList = this.saveCurrentSelectionState();

         // a_additionalTV4ActionFlags is not passed on; the loader always gets TTV4Action.STATUS_NO.
         if (this.fileOperationManager.loadFile(a_strPath, a_troFile, this, this.checkLoad, true, TTV4Action.STATUS_NO) != 0)
         {
            return false;
         }

         this.fileName = a_strPath;

         bool dummy;
         this.restoreCurrentSelectionState(currentSelectionList, out dummy, out dummy);

         this.m_viewChangeManager.signalRebuildAll();
         this.fireEvents();

         return true;
      }

      /// <summary>
      /// Occurs when loading of a file starts.
      /// </summary>
      public event EventHandler<CFileOperationEventArgs> startLoadingFileEvent
      {
         add
         {
            this.fileOperationManager.startLoadingFileEvent += value;
         }
         remove
         {
            this.fileOperationManager.startLoadingFileEvent -= value;
         }
      }

      /// <summary>
      /// Occurs when loading of a file has finished.
      /// </summary>
      public event EventHandler<CFileOperationEventArgs> finishLoadingFileEvent
      {
         add
         {
            this.fileOperationManager.finishLoadingFileEvent += value;
         }
         remove
         {
            this.fileOperationManager.finishLoadingFileEvent -= value;
         }
      }

      /// <summary>
      /// This method saves the current TV4Core storage into a file whose filename is passed in <paramref name="a_strPath"/> and updates the <see cref="CTV4ApplicationControlManager.fileName">CTV4ApplicationControlManager.fileName</see> with <paramref name="a_strPath"/>.
      /// </summary>
      /// <param name="a_strPath">Path to save</param>
      /// <param name="a_directoryTreeNode">The subtree to save as PID information.</param>
      public void saveFileAs(string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }

         this.fileOperationManager.saveFileAs(a_strPath, this, a_directoryTreeNode);

         // Saving a subtree does not change the file name. Only saving the whole tree from the
         // root makes the file the current one.
         if (a_directoryTreeNode == this.m_Database.currentTreeTable.rootNode)
         {
            // only update file name if the root node was saved
            this.fileName = a_strPath;
         }
      }

      /// <summary>
      /// This method saves the current TV4Core storage into a stream as TroML.
      /// </summary>
      /// <param name="a_stream">The stream.</param>
      /// <param name="a_directoryTreeNode">The subtree to save as PID information.</param>
      public void saveStream(Stream a_stream, IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }

         this.fileOperationManager.saveStream(a_stream, this, a_directoryTreeNode);
      }

      /// <summary>
      /// Occurs when the file is saved via <see cref="IApplicationControlManagerBase.saveFileAs">IApplicationRemoteControl.saveFileAs</see>.
      /// </summary>
      /// <remarks>
      /// The eventhandler may add special tags/items to the troFile.
      /// </remarks>
      public event EventHandler<CFileOperationEventArgs> saveFileEvent
      {
         add
         {
            this.fileOperationManager.saveFileEvent += value;
         }
         remove
         {
            this.fileOperationManager.saveFileEvent -= value;
         }
      }

      /// <summary>
      /// Occurs when additional information of a troFile shall be saved.Eg PID file informations.
      /// </summary>
      public event EventHandler<CTroFileIDEventArgs> saveTroFileIDEvent
      {
         add
         {
            this.fileOperationManager.saveTroFileIDEvent += value;
         }
         remove
         {
            this.fileOperationManager.saveTroFileIDEvent -= value;
         }
      }

      /// <summary>
      /// Occurs when additional information of a troFile shall be loaded.Eg PID file informations.
      /// </summary>
      public event EventHandler<CTroFileIDEventArgs> loadTroFileIDEvent
      {
         add
         {
            this.fileOperationManager.loadTroFileIDEvent += value;
         }
         remove
         {
            this.fileOperationManager.loadTroFileIDEvent -= value;
         }
      }

      /// <summary>
      /// Invokes <see cref="checkSaveRequiredDelegate">checkSaveRequiredDelegate</see> delegate set in control manager.
      /// </summary>
      /// <returns>True if processing shall continue. False if processing must be aborted.</returns>
      /// <remarks>
      /// Returns True if processing shall continue. False if processing must be aborted. This function also returns False ("abort") if the user selects "abort" and the file was actually saved.
      /// </remarks>
      public bool checkSaveRequired()
      {
         if (this.isOnlineMode == true)
         {
            throw new InvalidOperationException();
         }

         // An unmodified state never calls the callback, so the callback is not needed when there
         // are no changes.
         if (this.isModified() == false)
         {
            return true;          // file is not modified, we are so lucky, no need to ask
         }

         return checkSaveRequiredCallback();
      }

      /// <summary>
      /// This delegate needs to be set so that  <see cref="checkSaveRequired()">checkSaveRequired()</see> works. 
      /// It must ask the user whether to save the current file package, or not. 
      /// </summary>
      public CTV4ApplicationControlManager.checkSaveRequiredDelegate checkSaveRequiredCallback
      {
         get;
         set;
      }

      /// <summary>
      /// Returns True if processing shall continue. False if processing must be aborted.
      /// </summary>
      public delegate bool checkSaveRequiredDelegate();

      /// <summary>
      /// Must be called before closing the app. Raises <see cref="appClosingEvent">appClosingEvent</see> so that handlers may cancel closing.
      /// </summary>
      /// <returns>True if closing can proceed, False if it shall be canceled.</returns>
      public bool appClosing()
      {
         // Handlers can set cancelClosing. appNotClosingEvent is raised only when closing was
         // cancelled.
         CAppClosingEventArgs ea = new CAppClosingEventArgs();
         if (this.appClosingEvent != null)
         {
            this.appClosingEvent(this, ea);
         }

         if(ea.cancelClosing)
         {
            if(this.appNotClosingEvent!=null)
            {
               this.appNotClosingEvent(this, EventArgs.Empty);
            }
         }
              
         return !ea.cancelClosing;
      }

      /// <summary>
      /// Occurs when a user wants to exit the app. If no event handler is set the app exits normally.
      /// </summary>
      public event EventHandler<CAppClosingEventArgs> appClosingEvent;

      /// <summary>
      /// Occurs when a user wants to exit the app and the appClosingEvent cancelled the exit.
      /// </summary>
      public event EventHandler appNotClosingEvent;

      /// <summary>
      /// Invokes <see cref="checkReloadDelegate">checkReloadDelegate</see> delegate set in control manager.
      /// </summary>
      /// <param name="a_strPath">The new file to load.</param>
      /// <returns>True if processing shall continue. False if processing must be aborted.</returns>
      /// <remarks>
      /// Returns True if processing shall continue. False if processing must be aborted. This function also returns False if user cancels with "abort".
      /// </remarks>
      private bool checkLoad(string a_strPath)
      {
         // Reloading the same path asks about losing changes through checkReloadCallback. Any
         // other path asks about saving through checkSaveRequired.
         if (a_strPath == this.fileName)
         {
            if (this.checkReloadCallback() == false)
            {
               return false;       // special case: user does not want to loose changes. He is given choice either to abort "load" only or "save and load"
            }
         }
         else
         {
            if (this.checkSaveRequired() == false)
            {
               return false;
            }
         }

         return true;              // all OK, no need to ask the user again.
      }

      /// <summary>
      /// This delegate is used when the currently loaded file shall be loaded again.
      /// It must ask the user whether to continue, as all changes are lost in this case.
      /// </summary>
      public CTV4ApplicationControlManager.checkReloadDelegate checkReloadCallback
      {
         get;
         set;
      }

      /// <summary>
      /// This delegate must ask the user whether to save a file with inconsistent device dataset.
      /// </summary>
      public CTV4ApplicationControlManager.inconsistentSaveDatasetDelegate inconsistentSaveDatasetCallback
      {
         get;
         set;
      }

      /// <summary>
      /// Returns True if processing shall continue. False if processing must be aborted.
      /// </summary>
      public delegate bool checkReloadDelegate();

      /// <summary>
      /// Returns True if a file with inconsistent device dataset shall be saved anyway.
      /// </summary>
      public delegate bool inconsistentSaveDatasetDelegate();

      /// <summary>
      /// Invokes <see cref="isModified">IApplicationRemoteControl.isModified()</see>.
      /// </summary>
      /// <returns>True ifthe file in TV4 core database is modified</returns>
      /// <remarks>
      /// Tries to "find" "Modified Flags" in the core database. If none can be found -> return False.
      /// </remarks>
      public bool isModified()
      {
         if (this.m_Database == null)
         {
            return false;
         }

         // Non-short-circuit OR; both operands are always evaluated.
         return this.m_bModified | this.m_Database.currentTreeTable.isModified();
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.clearModified">IApplicationRemoteControl.clearModified</see>
      /// </summary>
      public void clearModified()
      {
         this.m_Database.currentTreeTable.clearModified();
         this.m_bModified = false;
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.setModified">IApplicationRemoteControl.setModified</see>
      /// </summary>
      public void setModified()
      {
         this.m_bModified = true;
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.setInconsistentDeviceDataset">IApplicationRemoteControl.setInconsistentDeviceDataset</see>
      /// </summary>
      public void setInconsistentDeviceDataset()
      {
         this.projectData.consistentDataSet = false;
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.setCommunicationParams">IApplicationRemoteControl.setCommunicationParams</see>.
      /// </summary>
      /// <param name="a_communicationParameters">Dictionary of all communication parameter names upper case and their corresponding values.</param>
      public void setCommunicationParams(SortedList<string, string> a_communicationParameters)
      {
         this.communicationManager.communicationThread.setCommunicationParameters(a_communicationParameters);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.getCommunicationParameter">IApplicationRemoteControl.getCommunicationParameter</see>.
      /// </summary>
      /// <param name="a_strParameterName">A specific name of a communication parameter.</param>
      /// <returns>Value of communication parameter as string. Return null if communication parameter name is unknown.</returns>
      public string getCommunicationParamameter(string a_strParameterName)
      {
         return this.communicationManager.communicationThread.getCommunicationParameter(a_strParameterName);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.getCommunicationParameterNames">IApplicationRemoteControl.getCommunicationParameterNames</see>.
      /// </summary>
      /// <returns>List of communication parameter names. Index 0 contains an empty string which is the current name of the committed serial port or an IP address (e.g."COM1" or "203.0.113.44")!</returns>
      public IList<string> getCommunicationParameterNames()
      {
         return this.communicationManager.communicationThread.getCommunicationParameterNames();
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginConnectToDevice">IApplicationRemoteControl.beginConnectToDevice</see>.
      /// </summary>
      /// <param name="a_guid">For identifying synchronous or asynchronous calls. Hdgeber should use a new guid or use guid.Empty.</param>
      /// <param name="a_bCheckVersionAndStatus">True if version and status of device shall check automatically.</param>
      /// <param name="a_bShowProgress">Make progress visible</param>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginConnectToDevice(Guid a_guid, asyncCommunicationDelegate a_callback, bool a_bCheckVersionAndStatus, bool a_bShowProgress, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.connect, a_guid, a_callback, a_bCheckVersionAndStatus, a_tag, a_bShowProgress);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginDisconnectFromDevice">IApplicationRemoteControl.beginDisconnectFromDevice</see>.
      /// </summary>
      /// <param name="a_guid">For identifying synchronous or asynchronous calls. Hdgeber should use a new guid or use guid.Empty.</param>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_bShowProgress">Make progress visible</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginDisconnectFromDevice(Guid a_guid, asyncCommunicationDelegate a_callback, bool a_bShowProgress, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.disconnect, a_guid, a_callback, a_tag, a_bShowProgress);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginReadCompleteDevice">IApplicationRemoteControl.beginReadCompleteDevice</see>.
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginReadCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.readDevice, a_callback, a_tag);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginWriteCompleteDevice">IApplicationRemoteControl.beginWriteCompleteDevice</see>.
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      /// <param name="a_bAlwaysConfirmCompleteWrite">Force the communication procedure to confirm the complete write operation (via RAM copy).</param>
      public void beginWriteCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag, bool a_bAlwaysConfirmCompleteWrite)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.writeDevice, a_callback, a_tag, a_bAlwaysConfirmCompleteWrite);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginReadCurrentDirectory">IApplicationRemoteControl.beginReadCurrentDirectory</see>.
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginReadCurrentDirectory(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.readCurrentDirectory, a_callback, a_tag);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginWriteCurrentDirectory">IApplicationRemoteControl.beginWriteCurrentDirectory</see>.
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginWriteCurrentDirectory(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.writeCurrentDirectory, a_callback, a_tag);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginReadTreeNodes">IApplicationRemoteControl.beginReadTreeNodes</see>.
      /// </summary>
      /// <param name="a_treeNodes">TreeNodes to read.</param>
      /// <param name="a_bIncludeChildren">True if child nodes shall be read, too.</param>
      /// <param name="a_bShowProgress">Make progress visible</param>
      /// <param name="a_bCheckStatus">If True, status register will be read and heavy communication errors will be checked.</param>
      /// <param name="a_GUIModeHandling">Tells the GUI state flags. A GUIMode such as "Wait" will then be set automatically.</param>
      /// <param name="a_bIgnoreCommExceptions">If True, communication exceptions shall be ignored.</param>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.readTreeNodes, a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_callback, a_tag, a_GUIModeHandling);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginWriteTreeNodes">IApplicationRemoteControl.beginWriteTreeNodes</see>.
      /// </summary>
      /// <param name="a_treeNodes">TreeNodes to write.</param>
      /// <param name="a_bIncludeChildren">True if child nodes shall be written, too.</param>
      /// <param name="a_bShowProgress">Make progress visible</param>
      /// <param name="a_bCheckStatus">If True, status register will be read and heavy communication errors will be checked.</param>
      /// <param name="a_GUIModeHandling">Tells the GUI state flags. A GUIMode such as "Wait" will then be set automatically.</param>
      /// <param name="a_bIgnoreCommExceptions">If True, communication exceptions shall be ignored.</param>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_bCheckInvalidValues">Check for invalid values before writing</param>
      /// <param name="a_bAlwaysConfirmCompleteWrite">Force the communication procedure to confirm the complete write operation (via RAM copy).</param>
      /// <param name="a_tag">arbitrary data</param>
      /// <param name="a_bAbortOnFirstError">Tells whether writing shall be aborted at the first error, or continue.</param>
      public void beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, bool a_bCheckInvalidValues, bool a_bAlwaysConfirmCompleteWrite, bool a_bAbortOnFirstError, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.writeTreeNodes, a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_callback, a_bCheckInvalidValues, a_bAlwaysConfirmCompleteWrite, a_bAbortOnFirstError, a_tag, a_GUIModeHandling);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginReadCurrentSelectedTreeNodes">IApplicationRemoteControl.beginReadCurrentSelectedTreeNodes</see>
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginReadCurrentSelectedTreeNodes(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.readSelectedListViewNodes, a_callback, a_tag);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.beginWriteCurrentSelectedTreeNodes">IApplicationRemoteControl.beginWriteCurrentSelectedTreeNodes</see>.
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginWriteCurrentSelectedTreeNodes(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.writeSelectedListViewNodes, a_callback, a_tag);
      }

      /// <summary>
      /// Returns always True, because TV4 GUI is the kernel of user interface.
      /// </summary>
      public bool isUserInterfaceKernel
      {
         get
         {
            return true;
         }
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.isOnlineMode">IApplicationRemoteControl.isOnlineMode</see>
      /// </summary>
      public bool isOnlineMode
      {
         get
         {
            return this.communicationManager.isOnlineMode;
         }
      }

      /// <summary>
      /// Occurs when <see cref="isOnlineMode">isOnlineMode</see> changes.
      /// </summary>
      public event EventHandler isOnlineModeChangedEvent;

      /// <summary>
      /// Raises <see cref="isOnlineModeChangedEvent">isOnlineModeChangedEvent</see> (in the GUI thread if required) and signals a rebuild of all views.
      /// </summary>
      internal void onIsOnlineChanged()
      {
         if (this.isOnlineModeChangedEvent != null)
         {
            // A handler may need the GUI thread, so it is marshalled when required. The view
            // rebuild below is signalled in every case.
            if (this.communicationManager.communicationThread.communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
            {
               this.communicationManager.communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new EventHandler(this.isOnlineModeChangedEvent.Invoke), this, EventArgs.Empty);
            }
            else
            {
               this.isOnlineModeChangedEvent(this, EventArgs.Empty);
            }
         }

         this.m_viewChangeManager.signalRebuildAll();
      }

      /// <summary>
      /// Must be invoked from GUI kernel for switching to online mode.
      /// </summary>
      public void goOnline()
      {
         this.communicationManager.doCommunication(TCommunicationCommand.goOnline);
      }

      /// <summary>
      /// Must be invoked from GUI kernel for returning to offline mode.
      /// </summary>
      public void goOffline()
      {
         this.communicationManager.doCommunication(TCommunicationCommand.goOffline);
      }

      /// <summary>
      /// This method pauses processing of database events.
      /// </summary>
      public void pauseDatabaseProcessing()
      {
         this.communicationManager.communicationThread.pauseDatabaseProcessing();
      }

      /// <summary>
      /// This method resumes processing of database events.
      /// </summary>
      public void resumeDatabaseProcessing()
      {
         this.communicationManager.communicationThread.resumeDatabaseProcessing();
      }

      /// <summary>
      /// This event is invoked when communication problems shall be shown in online mode.
      /// </summary>
      public event EventHandler<COnlineProblemEventArgs> onlineModeProblemEvent
      {
         add
         {
            this.communicationManager.communicationThread.onlineModeProblemEvent += value;
         }
         remove
         {
            this.communicationManager.communicationThread.onlineModeProblemEvent -= value;
         }
      }

      /// <summary>
      /// This event is invoked when an unrecoverable communication error occurs.
      /// </summary>
      public event EventHandler fatalCommunicationErrorEvent;

      /// <summary>
      /// Adds a directory to the online mode. Triggers an update in the data and also the GUI.
      /// </summary>
      public void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         this.communicationManager.addDirectoryToOnlineMode(a_directoryTreeNode);
      }

      /// <summary>
      /// Removes a directory from the online mode. 
      /// </summary>
      public void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         this.communicationManager.removeDirectoryFromOnlineMode(a_directoryTreeNode);
      }

      /// <summary>
      /// Executes a method in communication thread. This is used to execute some commands for special features (salt device.) which must be executed in the communication thread.
      /// </summary>
      /// <param name="a_method">The delegate to invoke.</param>
      /// <param name="a_args">The arguments.</param>
      public void beginExecuteDelegateInCommunicationThread(Delegate a_method, params object[] a_args)
      {
         this.communicationManager.beginExecuteDelegateInCommunicationThread(a_method, a_args);
      }

      /// <summary>
      /// Show connection dialog.
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginShowConnectionDialog(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.showConnectionDlg, a_callback, a_tag);
      }

      /// <summary>
      /// Shows the dialog for selection of addresses of old devices. 
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginShowAddressingDialog(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.showAddressingDlg, a_callback, a_tag);
      }

      /// <summary>
      /// Shows the server dialog (IP addresses etc.).
      /// </summary>
      /// <param name="a_callback">Called when communication thread has processed command. May be null.</param>
      /// <param name="a_tag">arbitrary data</param>
      public void beginShowServerDialog(asyncCommunicationDelegate a_callback, object a_tag)
      {
         this.communicationManager.doCommunication(TCommunicationCommand.showServerDlg, a_callback, a_tag);
      }

      /// <summary>
      /// Is true when device is connected in online mode.
      /// </summary>
      public bool isDeviceConnectionOpen
      {
         get
         {
            return this.communicationManager.communicationThread.isDeviceConnectionOpen;
         }
      }

      /// <summary>
      /// Occurs when a list parameter has to read during a communication procedure.
      /// </summary>
      /// <remarks>
      /// It's necessary to use this event for example if the communication has to stopped for the execution of some user commands. 
      /// For example changing languages of a connected salt device causes reading lists (average, last, current, lift) to build new files.
      /// </remarks>
      public event EventHandler<CParameterCommunicationEventArgs> readParametersEvent
      {
         add
         {
            this.communicationManager.readParametersEvent += value;
         }
         remove
         {
            this.communicationManager.readParametersEvent -= value;
         }
      }

      /// <summary>
      /// Occurs when a list parameter has to write during a communication procedure.
      /// </summary>
      public event EventHandler<CParameterCommunicationEventArgs> writeParametersEvent
      {
         add
         {
            this.communicationManager.writeParametersEvent += value;
         }
         remove
         {
            this.communicationManager.writeParametersEvent -= value;
         }
      }

      /// <summary>
      /// Occurs when a list parameter has to be read during online mode.
      /// </summary>
      public event EventHandler<CParameterCommunicationEventArgs> readOnlineParametersEvent
      {
         add
         {
            this.communicationManager.readOnlineParametersEvent += value;
         }
         remove
         {
            this.communicationManager.readOnlineParametersEvent -= value;
         }
      }

      /// <summary>
      /// Occurs when the communication routines set <see cref="IApplicationRemoteControl.isDeviceConnectionOpen"></see>.
      /// </summary>
      public event EventHandler isDeviceConnectionOpenChangedEvent
      {
         add
         {
            this.communicationManager.communicationThread.isDeviceConnectionOpenChangedEvent += value;
         }
         remove
         {
            this.communicationManager.communicationThread.isDeviceConnectionOpenChangedEvent -= value;
         }
      }

      #endregion implemented control abstract in table TMAIN_0x80_IDENTIFICATION

      #region implemented control abstract in table TMAIN_0x85_NAVIGATION

      /// <summary>
      /// Invokes <see cref="openDirectory">IApplicationControlManagerBase.openDirectory</see>. Sets <see cref="CTV4ApplicationControlManager.currentDirectory">CTV4ApplicationControlManager.currentDirectory</see> property to the new directory.
      /// </summary>
      /// <param name="a_directory">Directory which shall be open.</param>
      /// <returns>True - if directory could be opened.</returns>
      public bool openDirectory(IBaseDirectoryTreeNode a_directory)
      {
         // Opening the directory that is already current succeeds without running postEdit or
         // preEdit.
         if (a_directory == this.m_currentDirectory)
         {
            return true;
         }

         if (a_directory.isItemVisible == false)
         {
            return false;
         }

         // invoke postEdit
         if (this.m_currentDirectory != null)
         {
            // postEdit of the directory being left can veto the change. The current directory then
            // stays as it is.
            bool bPostEditOK = this.m_Database.delayMethodInvoker.invokeActionMethod(this.m_currentDirectory.treeItemDirectory.postEdit);
            if (bPostEditOK == false)
            {
               return false;
            }
         }

         // invoke preEdit
         bool bPreEditOK = this.m_Database.delayMethodInvoker.invokeActionMethod(a_directory.treeItemDirectory.preEdit);
         if (bPreEditOK == false)
         {
            return false;
         }

         // The cast requires every directory passed here to implement ITV4DirectoryTreeNode.
         this.setCurrentDirectory((ITV4DirectoryTreeNode)a_directory);

         return true;
      }

      /// <summary>
      /// Sets the current directory, raises <see cref="currentDirectoryChangedEvent">currentDirectoryChangedEvent</see> and updates the SIF of the directory.
      /// </summary>
      /// <param name="a_directory">The new current directory.</param>
      public void setCurrentDirectory(ITV4DirectoryTreeNode a_directory)
      {
         // Null is rejected before any state changes, so the current directory is never null once
         // it has been set.
         if (a_directory == null)
         {
            throw new ArgumentNullException("a_directory");
         }

         this.m_currentDirectory = a_directory;
         // The event is raised before the SIF update, so handlers see the new directory but SIF
         // data that may not be updated yet.
         this.currentDirectoryChangedEvent?.Invoke(this, EventArgs.Empty);

         try
         {
            ((CTV4Directory)this.currentDirectory.treeItemDirectory).sif.updateToSIF();
         }
         catch (Exception ex)
         {
            // A failing SIF update is reported but does not stop the change; the communication
            // manager is still told about it.
            this.showHandledExceptionCallback(ex);
         }

         this.communicationManager.currentDirectoryChanged();
      }

      /// <summary>
      /// Raises <see cref="previewCurrentDirectoryChangedEvent">previewCurrentDirectoryChangedEvent</see> before a directory will be "opened".
      /// </summary>
      public void previewOpenDirectory(ITV4DirectoryTreeNode a_directory)
      {
         if(this.previewCurrentDirectoryChangedEvent != null)
            this.previewCurrentDirectoryChangedEvent(this, EventArgs.Empty);
      }

      /// <summary>
      /// Occurs before <see cref="CTV4ApplicationControlManager.m_currentDirectory">m_currentDirectory</see> will be changed.
      /// </summary>
      public event EventHandler previewCurrentDirectoryChangedEvent;

      /// <summary>
      /// Occurs when <see cref="CTV4ApplicationControlManager.m_currentDirectory">m_currentDirectory</see> has been changed.
      /// </summary>
      public event EventHandler currentDirectoryChangedEvent;

      /// <summary>
      /// Current directory
      /// </summary>
      public ITV4DirectoryTreeNode currentDirectory
      {
         get
         {
            return this.m_currentDirectory;
         }
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.currentHoverTreeNode">IApplicationControlManagerBase.currentHoverTreeNode</see>
      /// </summary>
      public IBaseTreeNode currentHoverTreeNode
      {
         get
         {
            return this.m_currentHoverTreeNode;
         }
         set
         {
            if (this.m_currentHoverTreeNode != value)
            {
               // A node that is no longer in the node dictionary is ignored and the old hover node
               // is kept. Null is always accepted.
               if (value != null && this.database.currentTreeTable.nodeDictionary.ContainsKey(value.id) == false)
               {
                  return; // may have been deleted in the meantime
               }

               this.m_currentHoverTreeNode = value;
               if (this.currentHoverTreeNodeChangedEvent != null)
               {
                  this.currentHoverTreeNodeChangedEvent(this, EventArgs.Empty);
               }
            }
         }
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.currentHoverTreeNodeChangedEvent">IApplicationControlManagerBase.currentHoverTreeNodeChangedEvent</see>
      /// </summary>
      public event EventHandler currentHoverTreeNodeChangedEvent;

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.currentSelectedTreeNodes">IApplicationControlManagerBase.currentSelectedTreeNodes</see>
      /// </summary>
      public IList<IBaseTreeNode> currentSelectedTreeNodes
      {
         get
         {
            return this.m_currentSelectedNodesList;
         }
      }
      private ObservableCollection<IBaseTreeNode> m_currentSelectedNodesList = new ObservableCollection<IBaseTreeNode>();

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.currentSelectedTreeNodesChangedEvent">IApplicationControlManagerBase.currentSelectedTreeNodesChangedEvent</see>
      /// </summary>
      public event EventHandler currentSelectedTreeNodesChangedEvent;

      private void m_selectedNodesList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
      {
         this.currentSelectedTreeNodesChangedEvent?.Invoke(this, EventArgs.Empty);
      }

      /// <summary>
      /// Saves the last communication tree nodes.
      /// </summary>
      internal List<IBaseTreeNode> currentCommunicationTreeNodes
      {
         get
         {
            return this.m_currentCommunicationNodesList;
         }
      }
      private List<IBaseTreeNode> m_currentCommunicationNodesList = new List<IBaseTreeNode>();

      /// <summary>
      /// Special struct to find a treeNode after a  a change (version change, load file).
      /// </summary>
      private struct TTreeNodeFindInfo
      {
         public string fullName;
         public int id;
      }

      /// <summary>
      /// Gets the dictionary of commands (key: name of command, value list of delegates)
      /// </summary>
      private Dictionary<string, List<Delegate>> m_commandsDict = new Dictionary<string, List<Delegate>>();

      /// <summary>
      /// Gets a value indicating whether go back in history is possible.
      /// </summary>
      public bool isGoBackPossible
      {
         get
         {
            return this.m_navigationManager.isGoBackPossible;
         }
      }

      /// <summary>
      /// Gets a value indicating whether go forward in history is possible.
      /// </summary>
      public bool isGoForwardPossible
      {
         get
         {
            return this.m_navigationManager.isGoForwardPossible;
         }
      }

      /// <summary>
      /// Selects the last directory and hover/selection in history.
      /// </summary>
      public void goBack()
      {
         this.m_navigationManager.goBack();
      }

      /// <summary>
      /// Selects the nexst directory and hover/selection in history.
      /// </summary>
      public void goForeward()
      {
         this.m_navigationManager.goForeward();
      }

      /// <summary>
      /// Stores the current directory (first entry) and the current selected tree nodes.
      /// </summary>
      private List<TTreeNodeFindInfo> saveCurrentSelectionState()
      {
         // Capacity is the selection count plus one because the first entry is the current
         // directory. The entries in the list must keep this order for
         // restoreCurrentSelectionState.
         List<TTreeNodeFindInfo> selectionList = new List<TTreeNodeFindInfo>(this.currentSelectedTreeNodes.Count + 1);

         // Without a current directory the selection is not stored either, so a later restore does
         // nothing.
         if (this.currentDirectory == null)
         {
            return selectionList;
         }

         selectionList.Add(new TTreeNodeFindInfo { fullName = ((ITV4TreeNode)this.currentDirectory).fullName, id = ((IBaseTreeNode)this.currentDirectory).id });

         foreach (ITV4TreeNode node in this.currentSelectedTreeNodes)
         {
            selectionList.Add(new TTreeNodeFindInfo { fullName = node.fullName, id = node.id });
         }

         return selectionList;
      }

      /// <summary>
      /// Stores the current communication tree nodes.
      /// </summary>
      private List<TTreeNodeFindInfo> saveCurrentCommunicationTreeNodesState()
      {
         List<TTreeNodeFindInfo> commList = new List<TTreeNodeFindInfo>(this.currentCommunicationTreeNodes.Count);

         foreach (ITV4TreeNode node in this.currentCommunicationTreeNodes)
         {
            commList.Add(new TTreeNodeFindInfo { fullName = node.fullName, id = node.id });
         }

         return commList;
      }

      /// <summary>
      /// Restores the current directory and the selected tree nodes stored by <see cref="saveCurrentSelectionState">saveCurrentSelectionState</see>.
      /// </summary>
      private void restoreCurrentSelectionState(List<TTreeNodeFindInfo> a_currentSelectionList, out bool a_bCurrentDirectoryConverted, out bool a_bSelectedTreeNodesConverted)
      {
         a_bCurrentDirectoryConverted = false;
         a_bSelectedTreeNodesConverted = false;

         // An empty list means there was no current directory when the state was saved, so the
         // current directory and the selection are left as they are.
         if (a_currentSelectionList.Count == 0)
         {
            return;
         }

         ITV4DirectoryTreeNode dir = this.findTreeNode(a_currentSelectionList[0]) as ITV4DirectoryTreeNode;
         // The current directory falls back to the root and both out flags stay false. The
         // selection is not touched in this case.
         if (dir == null)
         {
            // directory does not exist anymore -> go to root dir
            this.setCurrentDirectory((ITV4DirectoryTreeNode)this.m_Database.currentTreeTable.rootNode);
            return;
         }

         a_bCurrentDirectoryConverted = true;
         a_bSelectedTreeNodesConverted = true;
         this.setCurrentDirectory(dir);

         ObservableCollection<IBaseTreeNode> newSelection = new ObservableCollection<IBaseTreeNode>();
         // Index 0 holds the current directory, written by saveCurrentSelectionState, so the
         // selected nodes start at index 1.
         for (int i = 1; i < a_currentSelectionList.Count; i++)
         {
            IBaseTreeNode node = this.findTreeNode(a_currentSelectionList[i]);
            if (node != null)
            {
               newSelection.Add(node);
            }
            else
            {
               a_bSelectedTreeNodesConverted = false;
            }
         }

         // The collection object itself is replaced, so the handler must be moved from the old
         // instance to the new one. Otherwise the old list keeps a handler and later changes to
         // the new list raise no event.
         this.m_currentSelectedNodesList.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.m_selectedNodesList_CollectionChanged);
         this.m_currentSelectedNodesList = newSelection;
         this.m_currentSelectedNodesList.CollectionChanged += new NotifyCollectionChangedEventHandler(this.m_selectedNodesList_CollectionChanged);

         // Replacing the list raises no CollectionChanged, so the change event is raised by hand
         // once for the whole new selection.
         this.currentSelectedTreeNodesChangedEvent?.Invoke(this, EventArgs.Empty);
      }

      /// <summary>
      /// Restores the communication tree nodes stored by <see cref="saveCurrentCommunicationTreeNodesState">saveCurrentCommunicationTreeNodesState</see>.
      /// </summary>
      private void restoreCurrentCommTreeNode(List<TTreeNodeFindInfo> a_currentCommList, out bool a_bCurrentCommTreeNodesConverted)
      {
         // Starts true and turns false as soon as any stored node cannot be found. Nodes that are
         // not found are dropped from the new list.
         a_bCurrentCommTreeNodesConverted = true;

         List<IBaseTreeNode> newCommList = new List<IBaseTreeNode>();
         for (int i = 0; i < a_currentCommList.Count; i++)
         {
            IBaseTreeNode node = this.findTreeNode(a_currentCommList[i]);
            if (node != null)
            {
               newCommList.Add(node);
            }
            else
            {
               a_bCurrentCommTreeNodesConverted = false;
            }
         }

         this.m_currentCommunicationNodesList = newCommList;
      }

      /// <summary>
      /// Searches a tree node by its full name or its id.
      /// </summary>
      private IBaseTreeNode findTreeNode(TTreeNodeFindInfo a_TreeNodeFindInfo)
      {
         // Linear scans over every node. A full name match anywhere in the list wins; only when no
         // node has the full name does the first node with the id match.
         foreach (ITV4TreeNode node in this.m_Database.currentTreeTable.nodeList)
         {
            if (node.fullName == a_TreeNodeFindInfo.fullName)
            {
               return node;
            }
         }

         foreach (ITV4TreeNode node in this.m_Database.currentTreeTable.nodeList)
         {
            // The id is the fallback for a node whose full name changed, for example after a
            // version change. It can return a different node that happens to reuse the id.
            if (node.id == a_TreeNodeFindInfo.id)
            {
               return node;
            }
         }

         return null;
      }

      #endregion implemented control abstract in table TMAIN_0x85_NAVIGATION

      #region implemented control abstract in table TMAIN_0x86_EDITING

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.editCurrentSelectedTreeNodes">IApplicationControlManagerBase.editCurrentSelectedTreeNodes</see>
      /// </summary>
      public void editCurrentSelectedTreeNodes()
      {
         // ReSharper disable once CoVariantArrayConversion
         IBaseTreeNode[] currentSelectedTreeNodes = new IBaseTreeNode[this.currentSelectedTreeNodes.Count];
         // The selection is copied first because editing can open directories and change the live
         // selection while the loop runs.
         this.currentSelectedTreeNodes.CopyTo(currentSelectedTreeNodes, 0);

         // if in offline mode and the selection contains at least one revparam, then go online.
         if (this.communicationManager.communicationThread.isServerConnected == false || this.communicationManager.communicationThread.isDeviceConnectionOpen == false)
         {
            foreach (IBaseTreeNode node in currentSelectedTreeNodes)
            {
               if (node.treeItemType == TTreeItemTypes.Parameter)
               {
                  if (node.treeItemParameter.communicationFlag != false)
                  {
                     // communicationThread_communicationCommandDoneEvent sees this operation and
                     // calls the edit again once the connect command is done.
                     this.m_currentOperation = TOperation.connectAndDoEdit;  // octf30191: event handler will call editCurrentSelectedTreeNodesAsync()
                     this.communicationManager.doCommunication(TCommunicationCommand.connect, this.m_EditConnectGuid);
                     return; // return here, function is called again if connection established
                  }
               }
            }
         }

         foreach (IBaseTreeNode node in currentSelectedTreeNodes)
         {
            this.doEdit(node);
         }

         // The operation is still connectAndDoEdit only if this call was the re-entry after an
         // automatic connect. That temporary connection is closed again here.
         if (this.m_currentOperation == TOperation.connectAndDoEdit)
         {
            this.m_currentOperation = TOperation.none;
            this.beginDisconnectFromDevice(this.m_EditConnectGuid, null, true, null);
         }
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.setCurrentSelectedTreeNodesToDefault">IApplicationControlManagerBase.setCurrentSelectedTreeNodesToDefault</see>
      /// </summary>
      public void setCurrentSelectedTreeNodesToDefault()
      {
         // Online, each parameter goes through the normal edit path so that it is written to the
         // device. Offline, the database sets the values directly.
         if (this.isOnlineMode == true)
         {
            // ReSharper disable once CoVariantArrayConversion
            IBaseTreeNode[] currentSelectedTreeNodes = new IBaseTreeNode[this.currentSelectedTreeNodes.Count];

            this.currentSelectedTreeNodes.CopyTo(currentSelectedTreeNodes, 0);
            foreach (IBaseTreeNode node in currentSelectedTreeNodes)
            {
               if (node.treeItemType == TTreeItemTypes.Parameter)
               {
                  this.doEditParameter(node, node.treeItemParameter.defaultValue);
               }
            }
         }
         else
         {
            this.m_Database.setTreeNodesToSpecialValue(this.currentSelectedTreeNodes, CTV4BaseDatabase.TSpecialParameterValue.defaultValue);
         }

         this.fireEvents();
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.setCurrentSelectedTreeNodesToMin">IApplicationControlManagerBase.setCurrentSelectedTreeNodesToMin</see>
      /// </summary>
      public void setCurrentSelectedTreeNodesToMin()
      {
         if (this.isOnlineMode == true)
         {
            // ReSharper disable once CoVariantArrayConversion
            IBaseTreeNode[] currentSelectedTreeNodes = new IBaseTreeNode[this.currentSelectedTreeNodes.Count];

            this.currentSelectedTreeNodes.CopyTo(currentSelectedTreeNodes, 0);
            foreach (IBaseTreeNode node in currentSelectedTreeNodes)
            {
               if (node.treeItemType == TTreeItemTypes.Parameter)
               {
                  // Round-trip format with the invariant culture, so the double goes through the
                  // string value without loss or a culture-dependent decimal sign.
                  this.doEditParameter(node, node.treeItemParameter.minValue.ToString("r", CultureInfo.InvariantCulture));
               }
            }
         }
         else
         {
            this.m_Database.setTreeNodesToSpecialValue(this.currentSelectedTreeNodes, CTV4BaseDatabase.TSpecialParameterValue.minValue);
         }

         this.fireEvents();
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.setCurrentSelectedTreeNodesToMax">IApplicationControlManagerBase.setCurrentSelectedTreeNodesToMax</see>
      /// </summary>
      public void setCurrentSelectedTreeNodesToMax()
      {
         if (this.isOnlineMode == true)
         {
            // ReSharper disable once CoVariantArrayConversion
            IBaseTreeNode[] currentSelectedTreeNodes = new IBaseTreeNode[this.currentSelectedTreeNodes.Count];

            this.currentSelectedTreeNodes.CopyTo(currentSelectedTreeNodes, 0);
            foreach (IBaseTreeNode node in currentSelectedTreeNodes)
            {
               if (node.treeItemType == TTreeItemTypes.Parameter)
               {
                  this.doEditParameter(node, node.treeItemParameter.maxValue.ToString("r", CultureInfo.InvariantCulture));
               }
            }
         }
         else
         {
            this.m_Database.setTreeNodesToSpecialValue(this.currentSelectedTreeNodes, CTV4BaseDatabase.TSpecialParameterValue.maxValue);
         }

         this.fireEvents();
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.setCurrentDirectoryToDefault">IApplicationControlManagerBase.setCurrentDirectoryToDefault</see>
      /// </summary>
      public void setCurrentDirectoryToDefault()
      {
         if (this.isOnlineMode == true)
         {
            // Online mode is rejected for directory-wide and list-based default, min and max.
            throw new NotImplementedException();
         }

         this.m_Database.setTreeNodesToSpecialValue(new IBaseTreeNode[]{this.currentDirectory}, CTV4BaseDatabase.TSpecialParameterValue.defaultValue);
         this.fireEvents();
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.setTreeNodesToDefault">IApplicationControlManagerBase.setTreeNodesToDefault</see>
      /// </summary>
      public void setTreeNodesToDefault(IList<IBaseTreeNode> a_treeNodes)
      {
         if (this.isOnlineMode == true)
         {
            throw new NotImplementedException();
         }

         this.m_Database.setTreeNodesToSpecialValue(a_treeNodes, CTV4BaseDatabase.TSpecialParameterValue.defaultValue);

         this.fireEvents();
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.setTreeNodesToMax">IApplicationControlManagerBase.setTreeNodesToMax</see>
      /// </summary>
      public void setTreeNodesToMax(IList<IBaseTreeNode> a_treeNodes)
      {
         if (this.isOnlineMode == true)
         {
            throw new NotImplementedException();
         }

         this.m_Database.setTreeNodesToSpecialValue(a_treeNodes, CTV4BaseDatabase.TSpecialParameterValue.maxValue);

         this.fireEvents();
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.setTreeNodesToMin">IApplicationControlManagerBase.setTreeNodesToMin</see>
      /// </summary>
      public void setTreeNodesToMin(IList<IBaseTreeNode> a_treeNodes)
      {
         if (this.isOnlineMode == true)
         {
            throw new NotImplementedException();
         }

         this.m_Database.setTreeNodesToSpecialValue(a_treeNodes, CTV4BaseDatabase.TSpecialParameterValue.minValue);

         this.fireEvents();
      }

      /// <summary>
      /// Opens a directory or edits a parameter. Exceptions are shown via <see cref="showHandledExceptionCallback">showHandledExceptionCallback</see>.
      /// </summary>
      private void doEdit(IBaseTreeNode a_node)
      {
         try
         {
            if (a_node.treeItemType == TTreeItemTypes.Directory)
            {
               this.openDirectory((ITV4DirectoryTreeNode)a_node);
            }

            if (a_node.treeItemType == TTreeItemTypes.Parameter)
            {
               this.doEditParameter(a_node, null);
            }
         }
         catch (Exception ex)
         {
            this.showHandledExceptionCallback(ex);
         }
      }

      /// <summary>
      /// Edits a parameter. If <paramref name="a_strNewValue"/> is not null, it is set as new value before the edit action is invoked.
      /// In online mode the parameter is written to the device.
      /// </summary>
      private void doEditParameter(IBaseTreeNode a_ParameterTreeNode, string a_strNewValue)
      {
         // Re-entrancy guard. Calls to doEditParameter made while an edit is running, for example
         // from an edit callback, are silently ignored.
         if (this.m_bEditing == true)
         {
            return;
         }

         try
         {
            // The flag is set inside the try, so the finally block always clears it, even when an
            // early return happens.
            this.m_bEditing = true;

            if (a_ParameterTreeNode.isItemVisible == false)
            {
               return;
            }

            if (this.isOnlineMode == true)
            {
               // In online mode only parameters whose parent directory has individualFlag set can
               // be edited.
               if (((IBaseTreeNode)a_ParameterTreeNode.parentDirectoryTreeNode).treeItemDirectory.individualFlag == false)
               {
                  return;
               }

               // Read-only, unlocked parameters are skipped in online mode because there is
               // nothing to write.
               if (a_ParameterTreeNode.isItemReadable && !a_ParameterTreeNode.isItemWriteable && !a_ParameterTreeNode.isItemLocked)
               {
                  return;
               }
            }

            ITV4Parameter parameter = a_ParameterTreeNode.treeItemParameter as ITV4Parameter;
            string strOldValue = parameter.Value;

            // Every path from here on pops the action again at the end. An exception thrown before
            // popTV4Action leaves the action pushed.
            this.m_Database.pushTV4Action(TTV4Action.STATUS_USER);

            // A locked parameter never gets preEdit or doEdit. In online mode it is only written
            // when it is writable and has executeFlag set, for example to trigger an action on the
            // device.
            if (a_ParameterTreeNode.isItemLocked)
            {
               if (this.isOnlineMode && a_ParameterTreeNode.isItemWriteable && parameter.executeFlag)
               {
                  // Database processing is paused before the online write. Writing resumes it, so
                  // no matching resume call follows here.
                  this.pauseDatabaseProcessing();
                  this.communicationManager.writeParameterNodeInOnlineMode(a_ParameterTreeNode);
               }
            }
            else if (this.m_Database.delayMethodInvoker.invokeActionMethod(parameter.preEdit))
            {
               bool bResumeProcessing = false;
               if (this.isOnlineMode)
               {
                  this.pauseDatabaseProcessing();
                  bResumeProcessing = true;
               }

               bool bIsToggle = false;
               if (a_strNewValue != null)
               {
                  parameter.Value = a_strNewValue;
                  // A toggle combo already received its value in the line above, so the
                  // interactive doEdit step is skipped.
                  if (parameter is IBaseComboParameter && ((IBaseComboParameter)parameter).isToggle)
                  {
                     bIsToggle = true;
                  }
               }

               // doEdit returning 0 means the edit was accepted. Any other result, or a toggle,
               // decides whether postEdit runs.
               if (bIsToggle || this.m_Database.delayMethodInvoker.invokeEditActionMethod(parameter.doEdit, a_ParameterTreeNode).result == 0)
               {
                  // If postEdit rejects the change, the old value is put back and nothing is
                  // written or marked as changed.
                  if (this.m_Database.delayMethodInvoker.invokeActionMethod(parameter.postEdit) == false)
                  {
                     parameter.Value = strOldValue;
                  }
                  else
                  {
                     // Any accepted edit makes the data differ from what was last exchanged with
                     // the device.
                     this.setInconsistentDeviceDataset();
                     parameter.errorMessage = null;
                     if (this.isOnlineMode && a_ParameterTreeNode.isItemWriteable)
                     {
                        // The online write resumes database processing itself, so the resume below
                        // must be skipped to avoid resuming twice.
                        bResumeProcessing = false; // writing resumes processing
                        this.communicationManager.writeParameterNodeInOnlineMode(a_ParameterTreeNode);
                     }
                  }
               }
               else if (a_strNewValue != null)
               {
                  parameter.Value = strOldValue;
               }

               if (bResumeProcessing)
               {
                  this.resumeDatabaseProcessing();
               }
            }

            // Global validation runs for every path, including the one with no change, before the
            // action is popped.
            this.m_Database.currentMainTable.globalValidate();
            this.m_Database.popTV4Action();
            this.fireEvents();
         }
         finally
         {
            this.m_bEditing = false;
         }
      }

      #endregion implemented control abstract in table TMAIN_0x86_EDITING

      #region implemented control abstract in table TMAIN_0x89_VERSIONS

      /// <summary>
      /// Occurs when communication protocoll changes but before actual change occurs
      /// </summary>
      public event EventHandler versionChangingEvent;

      /// <summary>
      /// Occurs when communication protocoll changes 
      /// </summary>
      public event EventHandler versionChangedEvent;

      /// <summary>
      /// Occurs when communication protocoll changes and is completed
      /// </summary>
      public event EventHandler communicationChangedEvent;

      /// <summary>
      /// Occurs when an attempt has been made to change the communication but the version was not found.
      /// </summary>
      public event EventHandler versionNotChangedEvent;

      /// <summary>
      /// Raised when a compatibility range is used to identify a stored compatibility address.
      /// </summary>
      public event EventHandler compatibilityRangeUsedEvent;


      /// <summary>
      /// Gets or sets the version conversion mode.
      /// </summary>
      public VersionConversionMode versionConversionMode
      {
         get;
         set;
      }

      /// <summary>
      /// Repeats the last communication after a version change.
      /// </summary>
      public void redoLastCommunication(object a_command, bool a_bCurrentDirectoryConverted, bool a_bSelectedTreeNodesConverted, bool a_bCurrentCommTreeNodesConverted)
      {
         CTV4BaseCommunicationCommand command = (CTV4BaseCommunicationCommand)a_command;

         // After a version change, a pending connect-and-edit runs again only if the selection
         // could be converted. Otherwise the connection is closed and the operation dropped.
         if (this.m_currentOperation == TOperation.connectAndDoEdit)
         {
            if (a_bSelectedTreeNodesConverted)
            {
               this.editCurrentSelectedTreeNodes();
            }
            else
            {
               this.m_currentOperation = TOperation.none;
               this.beginDisconnectFromDevice(command.guid, command.callback, false, command.tag);
            }
         }
         else if (this.m_currentOperation == TOperation.connectAndExecuteMENUEntryFunction)
         {
            // -1 means not found, either because the menu table is null or because the name is
            // missing.
            int index = -1;
            if (this.m_Database.currentMenuTable != null)
            {
               index = Array.IndexOf(this.m_Database.currentMenuTable.names, this.m_strLastMENUEntryFunctionName);
            }

            if (index >= 0)
            {
               this.executeMENUEntryFunction(index);
            }
            else
            {
               this.m_currentOperation = TOperation.none;
            }
         }
         else
         {
            // Without a pending operation here, the communication manager repeats the last command
            // itself.
            this.communicationManager.redoLastCommunication(command, a_bCurrentDirectoryConverted, a_bSelectedTreeNodesConverted, a_bCurrentCommTreeNodesConverted);
         }
      }

      /// <summary>
      /// Sets a new version index. Defaults are loaded and all SIFs are reinitialized.
      /// </summary>
      /// <param name="a_nVersionIndex">The new version index.</param>
      public void setVersion(int a_nVersionIndex)
      {
         // Setting the version that is already current is a no-op; no events are raised.
         if (this.m_Database.versionTable.currentVersionIndex == a_nVersionIndex)
         {
            return;
         }

         if (this.versionChangingEvent != null)
         {
            this.versionChangingEvent(this, EventArgs.Empty);
         }

         // The handler is detached during the version switch so that resetting the protocol index
         // does not run initCommunication, global validation and a rebuild against a half-switched
         // database.
         this.database.currentMainTable.sdcCurrentProtocolIndexChanged -= this.currentMainTable_currentProtocolIndexChanged;
         ((CTV4VersionTable)this.m_Database.versionTable).setCurrentVersionIndex(a_nVersionIndex);
         // The index is set to 0 while the handler is detached, so the reset raises nothing in
         // this class.
         this.m_Database.currentMainTable.sdcCurrentProtocolIndex = 0;
         this.database.currentMainTable.sdcCurrentProtocolIndexChanged += this.currentMainTable_currentProtocolIndexChanged;

         this.m_Database.pushTV4Action(TTV4Action.STATUS_COMMUNICATION_CHANGED);
         this.m_Database.currentTreeTable.loadDefaults(true);
         // The index is set to 0 again after loadDefaults, with the handler attached. If the value
         // is already 0 this may raise nothing, depending on how the main table handles an
         // unchanged value.
         this.m_Database.currentMainTable.sdcCurrentProtocolIndex = 0;
         CTV4Clipboard.clipboard.data.Clear();  // no need for this anymore. All nodes are invalid anyhow
         this.m_virtualTreeManager.clearAll();

         // Several directories can share one SIF, so the hash set makes sure each SIF is
         // reinitialized only once.
         HashSet<ISIFDataCoreWrapper> sifHashSet = new HashSet<ISIFDataCoreWrapper>();
         foreach (CTV4Directory directory in this.m_Database.directoryTable.directories.Values)
         {
            if (sifHashSet.Contains(directory.sif) == false)
            {
               sifHashSet.Add(directory.sif);

               try
               {
                  directory.sif.reinitialize();
               }
               catch (Exception ex)
               {
                  this.showHandledExceptionCallback(ex);
               }
            }
         }

         this.m_Database.popTV4Action();

         // File name rules depend on the version and protocol, so the filename manager is
         // initialized again after the switch.
         this.filenameManager.init(this);
         this.setInconsistentDeviceDataset();
         this.onVersionChanged();
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.convertVersion">IApplicationControlManagerBase.convertVersion</see>
      /// </summary>
      public bool convertVersion(int a_nVersionNr, out bool a_bCurrentDirectoryConverted, out bool a_bSelectedTreeNodesConverted, out bool a_bCurrentCommTreeNodesConverted)
      {
         a_bCurrentDirectoryConverted = false;
         a_bSelectedTreeNodesConverted = false;
         a_bCurrentCommTreeNodesConverted = false;

         List<TTreeNodeFindInfo> currentSelectionList = this.saveCurrentSelectionState();
         List<TTreeNodeFindInfo> currentCommList = this.saveCurrentCommunicationTreeNodesState();

         // this stuff is actually equal to m_sdcTableChanged_sdcCurrentProtocolIndexChanged()
         // Depending on the target version we chose one of the protocol as the new communication protocol.
         // Special case: version changes occur before TV4 is truly initialized. In this case we do not care about the current protocol.

         if (this.versionChangingEvent != null)
         {
            this.versionChangingEvent(this, EventArgs.Empty);
         }

         // The handler is detached while convertVersion runs, for the same reason as in
         // setVersion. It is attached again before the protocol index is chosen below, so that
         // assignment does raise the change handling.
         this.database.currentMainTable.sdcCurrentProtocolIndexChanged -= this.currentMainTable_currentProtocolIndexChanged;

         // The protocol name is taken before the conversion because the conversion replaces the
         // main table, and the old name is needed to find the matching protocol in the new one.
         string currentProtocolName = this.database.currentMainTable.currentSdcProtocolTable.protocolName;
         bool bCurrentCommProtocolIsNew = ((CTV4VersionTable)this.database.versionTable).convertVersion(this.m_Database.versionTable.getVersionIndexForVersionNr(a_nVersionNr), out var bCurrentCommunicationProtocolVersionChanged);

         this.database.currentMainTable.sdcCurrentProtocolIndexChanged += this.currentMainTable_currentProtocolIndexChanged;

         // search for a protocol in the new _MAIN which may be equal to the old (which was just naively used before)
         int sdcTableIndex = 0;
         bool bFound = false;
         // The new main table is searched by protocol name. The first table with the same name
         // becomes the current protocol; sdcTableIndex counts positions from 0.
         foreach (var sdcTable in this.database.currentMainTable.sdcProtcolTables)
         {
            if (sdcTable.protocolName == currentProtocolName)
            {
               this.database.currentMainTable.sdcCurrentProtocolIndex = sdcTableIndex;
               bFound = true;
               break;
            }
            sdcTableIndex++;
         }

         // With no matching protocol the index is forced to 0 before throwing, so the table is
         // never left with an index that is out of range.
         if (bFound == false)
         {
            this.database.currentMainTable.sdcCurrentProtocolIndex = 0; // to prevent disaster, make sure that is communication index in a valid range
            throw new Exception("Unable to find the current communication protocol in the new _MAIN table.");
         }

         // The clipboard and the virtual trees hold nodes from the old version, so they are
         // cleared only when the communication protocol version actually changed.
         if (bCurrentCommunicationProtocolVersionChanged)
         {
            this.setInconsistentDeviceDataset();
            CTV4Clipboard.clipboard.data.Clear(); // no need for this anymore. All nodes are invalid anyhow
            this.m_virtualTreeManager.clearAll();
         }

         // this has to be regenerated if the communication did change! DRAINAGE_LEVEL_CONTROL_TWO > DRAINAGE...
         this.filenameManager.init(this);


         // Selection and communication nodes are restored only when the conversion reports a new
         // protocol. In every other case the out flags stay false.
         if (bCurrentCommProtocolIsNew == true)
         {
            this.restoreCurrentSelectionState(currentSelectionList, out a_bCurrentDirectoryConverted, out a_bSelectedTreeNodesConverted);

            this.restoreCurrentCommTreeNode(currentCommList, out a_bCurrentCommTreeNodesConverted);
         }

         // events "after changes" have always to be invoked.
         if (bCurrentCommunicationProtocolVersionChanged)
         {
            this.onVersionChanged();
         }
         else
         {
            if (this.versionNotChangedEvent != null)
            {
               this.versionNotChangedEvent(this, EventArgs.Empty);
            }
         }

         this.fireEvents();

         return bCurrentCommunicationProtocolVersionChanged;
      }

      private void onVersionChanged()
      {
         if (this.versionChangedEvent != null)
         {
            this.versionChangedEvent(this, EventArgs.Empty);
         }
         // Stored as "<moduleFullKey>:<versionNr>", so version 52 of module key M gives "M:52".
         provider.lastUsedModule = this.database.moduleFullKey + ":" + this.database.versionTable.currentVersionNr.ToString();
      }

      internal void onCompatibilityRangeUsed()
      {
         if (this.compatibilityRangeUsedEvent != null)
         {
            this.compatibilityRangeUsedEvent(this, EventArgs.Empty);
         }
      }

      /// <summary>
      /// Occurs when default values have been loaded.
      /// </summary>
      public event EventHandler defaultsLoadedEvent;

      /// <summary>
      /// Set all TreeItems to default values, call references of table _MAIN and _TREE, tell all parameters to initialize themselves with default values
      /// </summary>
      /// <remarks>
      /// Shall not be called in invalid position (eg. in middle of dataset processing)
      /// </remarks>
      public void loadDefaults()
      {
         this.m_Database.pushTV4Action(TTV4Action.STATUS_COMMUNICATION_CHANGED);
         // The tree defaults are loaded without the flag used in init and setVersion.
         this.m_Database.currentTreeTable.loadDefaults(false);
         CTV4Clipboard.clipboard.data.Clear();  // no need for this anymore. All nodes are invalid anyhow

         // Reset all SIFs. But we only want to reset SIFs whose directories are located in the TROVIS_TREE. SIFs of VIRTUAL_TREE directories must not be reset, because they contain no defaults and they are session-persistent!
         HashSet<ISIFDataCoreWrapper> sifHashSet = new HashSet<ISIFDataCoreWrapper>();
         // Only directories in the tree table's node list are visited, so SIFs of virtual-tree
         // directories are not reset; their content persists for the session.
         foreach (IBaseTreeNode node in this.m_Database.currentTreeTable.nodeList)
         {
            if (node.treeItemType == TTreeItemTypes.Directory)
            {
               var directory = node.treeItemDirectory as CTV4Directory;
               if (sifHashSet.Contains(directory.sif) == false)
               {
                  sifHashSet.Add(directory.sif);

                  try
                  {
                     directory.sif.reinitialize();
                  }
                  catch (Exception ex)
                  {
                     this.showHandledExceptionCallback(ex);
                  }
               }
            }
         }

         this.m_Database.popTV4Action();

         this.setInconsistentDeviceDataset();
         this.fireEvents();

         // defaultsLoadedEvent is raised after the action is popped and the dataset is marked
         // inconsistent.
         this.defaultsLoadedEvent?.Invoke(this, EventArgs.Empty);
      }

      #endregion implemented control abstract in table TMAIN_0x89_VERSIONS

      #region implemented control abstract in table TMAIN_0x90_PRINTING

      /// <summary>
      /// Is deleaged when <see cref="IApplicationRemoteControl.printDirectory">IApplicationRemoteControl.printDirectory</see> is invoked.
      /// </summary>
      /// <param name="a_directoryTreeNode">Directory to print.</param>
      /// <param name="a_projectData">Data about communication from and/or to device, such as date of last download</param>
      /// <remarks>The print layout may be extended by dragging "flectification" fields into the Crystal report.</remarks>
      public delegate void printDirectoryDelegate(IBaseDirectoryTreeNode a_directoryTreeNode, CTroProjectData a_projectData);

      /// <summary>
      /// Is delegeated when <see cref="IApplicationRemoteControl.printViewContent">IApplicationRemoteControl.printViewContent</see> is invoked.
      /// </summary>
      /// <param name="a_directoryTreeNode">Directory to print.</param>
      public delegate void printViewContentDelegate(IBaseDirectoryTreeNode a_directoryTreeNode);

      /// <summary>
      /// Is delegeated when <see cref="IApplicationRemoteControl.printFrameworkElement">IApplicationRemoteControl.printFrameworkElement</see> is invoked.
      /// </summary>
      /// <param name="a_guiObject">Gui Element to print.</param>
      /// <remarks>The print layout may be extended by dragging "flectification" fields into the Crystal report.</remarks>
      public delegate void printFrameworkElementDelegate(object a_guiObject);

      /// <summary>
      /// This delegate must be set, otherwise  <see cref="printDirectory">printDirectory()</see> does not work.
      /// </summary>
      /// <param name="a_directoryTreeNode">Directory to print.</param>
      /// <param name="a_projectData">Data about communication from and/or to device, such as date of last download</param>
      /// <remarks>The print layout may be extended by dragging "flectification" fields into the Crystal report.</remarks>
      public printDirectoryDelegate printDirectoryCallback
      {
         get;
         set;
      }

      /// <summary>
      /// This delegate must be set, otherwise  <see cref="printViewContent">printViewContent()</see> does not work.
      /// </summary>
      /// <param name="a_directoryTreeNode">Directory to print.</param>
      public printViewContentDelegate printViewContentCallback
      {
         get;
         set;
      }

      /// <summary>
      /// This delegate must be set, otherwise  <see cref="printFrameworkElement">printFrameworkElement()</see> does not work.
      /// </summary>
      /// <param name="a_guiObject">Gui Element to print.</param>
      /// <remarks>The print layout may be extended by dragging "flectification" fields into the Crystal report.</remarks>
      public printFrameworkElementDelegate printFrameworkElementCallback
      {
         get;
         set;
      }

      /// <summary>
      /// Prints a directory via <see cref="printDirectoryCallback">printDirectoryCallback</see>.
      /// </summary>
      /// <param name="a_directoryTreeNode">Directory to print.</param>
      public void printDirectory(IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         if (this.printDirectoryCallback == null)
         {
            throw new NotSupportedException();
         }

         this.printDirectoryCallback(a_directoryTreeNode, this.projectData);
      }

      /// <summary>
      /// Prints the view content via <see cref="printViewContentCallback">printViewContentCallback</see>.
      /// </summary>
      /// <param name="a_directoryTreeNode">Directory to print.</param>
      public void printViewContent(IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         if (this.printViewContentCallback == null)
         {
            throw new NotSupportedException();
         }

         this.printViewContentCallback(a_directoryTreeNode);
      }

      /// <summary>
      /// Prints a GUI element via <see cref="printFrameworkElementCallback">printFrameworkElementCallback</see>.
      /// </summary>
      /// <param name="a_guiObject">Gui Element to print.</param>
      public void printFrameworkElement(object a_guiObject)
      {
         if (this.printFrameworkElementCallback == null)
         {
            throw new NotSupportedException();
         }

         this.printFrameworkElementCallback(a_guiObject);
      }

      #endregion implemented control abstract in table TMAIN_0x90_PRINTING

      #region implemented control abstract in table TMAIN_0x91_EXPORTING

      /// <summary>
      /// This delegate must be set, otherwise  <see cref="exportFileDialog">exportFileDialog()</see> does not work.
      /// </summary>
      /// <returns>filename</returns>
      public showExportDialogDelegate showExportCallback
      {
         get;
         set;
      }


      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.exportFileDialog">IApplicationRemoteControl.exportFileDialog</see> is invoked.
      /// </summary>
      public delegate string showExportDialogDelegate();

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.exportFileDialog">IApplicationRemoteControl.exportFileDialog</see>.
      /// </summary>
      /// <param name="a_directoryTreeNode">Directory which shall be exported.</param>
      /// <remarks>
      /// Core database functionaility in <see cref="IApplicationRemoteControl.exportFileDialog">IApplicationRemoteControl.exportFileDialog</see> also handles the "hidden or not" visibility flags
      /// (so sifs are not exported if the depending dir is hidden).
      /// </remarks>
      public void exportFileDialog(IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         if (this.showExportCallback != null)
         {
            string strFilename = this.showExportCallback();

            // A null or empty result from the dialog means the export was cancelled.
            if (string.IsNullOrEmpty(strFilename) == false)
            {
               this.exportFile(strFilename, a_directoryTreeNode);
            }
         }
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.exportFile">IApplicationRemoteControl.exportFile</see>.
      /// </summary>
      /// <param name="a_strFilename">Filename of the file to save data in.</param>
      /// <param name="a_directoryTreeNode">Directory which shall be exported.</param>
      /// <remarks>
      /// Core database functionaility in <see cref="IApplicationRemoteControl.exportFile">IApplicationRemoteControl.exportFile</see> also handles the "hidden or not" visibility flags
      /// (so sifs are not exported if the depending dir is hidden).
      /// </remarks>
      public void exportFile(string a_strFilename, IBaseDirectoryTreeNode a_directoryTreeNode)
      {
         // Column order is fixed: the eight base columns come first, then the add-on columns in
         // add-on order. exportTreeNode fills rows by these positions.
         CTurboDataSet dataSet = new CTurboDataSet();

         CTurboDataTable parameterTable = new CTurboDataTable("PARAMETER");
         parameterTable.addColumn("ID#");
         parameterTable.addColumn("Name");
         parameterTable.addColumn("ShortName");
         parameterTable.addColumn("ProcessedValue");
         parameterTable.addColumn("Unit");
         parameterTable.addColumn("Comment");
         parameterTable.addColumn("Origin");
         parameterTable.addColumn("HelpText");

         // build header row with special columns for addons - iterate over all addons an we want to add columns
         foreach (var addOn in this.addOns)
         {
            if (addOn.addOnListViewColumns != null)
               foreach (var addOnListViewColumn in addOn.addOnListViewColumns)
               {
                  if (addOnListViewColumn.includeInExport)
                  {
                     parameterTable.addColumn(addOnListViewColumn.columnExportName);
                  }
               }
         }

         // fill with raw data, which will be present in all TROVISes
         this.exportTreeNode(parameterTable, a_directoryTreeNode);

         HashSet<ISIFDataCoreWrapper> sifHashSet = new HashSet<ISIFDataCoreWrapper>();
         // Each SIF is exported only once, even when several directories in the subtree share it.
         this.exportSifs(dataSet, a_directoryTreeNode, sifHashSet);

         dataSet.addTable(parameterTable);
         dataSet.saveXml(a_strFilename);
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.localFilesPath">IApplicationRemoteControl.localFilesPath</see>.
      /// </summary>
      public string localFilesPath
      {
         get
         {
            return provider.localFilesPath;
         }
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.localFamilyFilesPath">IApplicationRemoteControl.localFamilyFilesPath</see>.
      /// </summary>
      public string localFamilyFilesPath
      {
         get
         {
            return provider.getLocalFamilyFilesPath(this.m_Database.moduleFullKey);
         }
      }

      /// <summary>
      /// Invokes <see cref="IApplicationRemoteControl.localModuleFilesPath">IApplicationRemoteControl.localModuleFilesPath</see>.
      /// </summary>
      public string localModuleFilesPath
      {
         get
         {
            return provider.getLocalModuleFilesPath(this.m_Database.moduleFullKey);
         }
      }
      #endregion implemented control abstract in table TMAIN_0x91_EXPORTING

      #region implemented kernel interfaces

      /// <summary>
      /// This delegate must show a handled exception to the user.
      /// </summary>
      /// <param name="a_exception">The exception</param>
      public delegate void showHandledExceptionDelegate( Exception a_exception );

      /// <summary>
      /// This delegate must be set by the GUI. It is invoked to show handled exceptions.
      /// </summary>
      public CTV4ApplicationControlManager.showHandledExceptionDelegate showHandledExceptionCallback
      {
         get;
         set;
      }

      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.createVirtualDirectory">IApplicationRemoteControl.createVirtualDirectory</see> is invoked.
      /// </summary>
      /// <param name="a_ParentDirectoryTreeNode">Parent dir node for the return value.</param>
      /// <param name="a_directoryType">Determines the visual style of the directory.</param>
      public ITV4DirectoryTreeNode createVirtualDirectory(IBaseDirectoryTreeNode a_ParentDirectoryTreeNode, IDirectoryType a_directoryType)
      {
         // The new directory gets the localized default name, and the tree flags are rebuilt at
         // once.
         var retVal = this.m_virtualTreeManager.createVirtualDirectory(CTV4LanguageManager.languageManager.getString("strUnnamedFolder"), (ITV4DirectoryTreeNode)a_ParentDirectoryTreeNode, a_directoryType);
         this.m_virtualTreeManager.rebuildTreeFlags();
         return retVal;
      }

      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.createVirtualSeparator">IApplicationRemoteControl.createVirtualSeparator</see> is invoked.
      /// </summary>
      /// <param name="a_ParentDirectoryTreeNode">Parent dir node for the return value.</param>
      public ITV4TreeNode createVirtualSeparator(IBaseDirectoryTreeNode a_ParentDirectoryTreeNode)
      {
         var retVal = this.m_virtualTreeManager.createVirtualSeparator(CTV4LanguageManager.languageManager.getString("strUnnamedSeparator"), (ITV4DirectoryTreeNode)a_ParentDirectoryTreeNode);
         this.m_virtualTreeManager.rebuildTreeFlags();
         return retVal;
      }

      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.createVirtualValueParameter">IApplicationRemoteControl.createVirtualValueParameter</see> is invoked.
      /// </summary>
      /// <param name="a_strName">Name of the treeNode.</param>
      /// <param name="a_ParentTreeNode">The parent node.</param>
      /// <param name="a_treeItemFlags">Some flags with information. "Reserved", must be equal!</param>
      /// <param name="a_strShortName">Short name.</param>
      /// <param name="a_strComment">Comment.</param>
      /// <param name="a_strEdit">On Screen Display (OSD).</param>
      /// <param name="a_strUnit">Unit.</param>
      /// <param name="a_fMinValue">Minimum value.</param>
      /// <param name="a_fMaxValue">Maximum value. Value should not be higher that int.MaxValue.</param>
      /// <param name="a_fDefaultValue">Default value.</param>
      /// <param name="a_strCommunicationID">Virtual communicationID, unique id, e.g."100012.""234252.2""</param>
      /// <param name="a_nDesiredParameterID">Desired ParameterID. If 0 a generic ID is used.</param>
      public ITV4TreeNode createVirtualValueParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment, string a_strEdit, string a_strUnit, double a_fMinValue, double a_fMaxValue, double a_fDefaultValue, string a_strCommunicationID, int a_nDesiredParameterID = 0)
      {
         var retVal = this.m_virtualTreeManager.createVirtualValueParameter(a_strName, a_ParentTreeNode, a_treeItemFlags, a_strShortName, a_strComment, a_strEdit, a_strUnit, a_fMinValue, a_fMaxValue, a_fDefaultValue, a_nDesiredParameterID, a_strCommunicationID);
         this.m_virtualTreeManager.rebuildTreeFlags();
         return retVal;
      }

      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.createVirtualComboParameter">IApplicationRemoteControl.createVirtualComboParameter</see> is invoked.
      /// </summary>
      /// <param name="a_strName">Name of the treeNode.</param>
      /// <param name="a_ParentTreeNode">The parent node.</param>
      /// <param name="a_treeItemFlags">Some flags with information. "Reserved", must be equal!</param>
      /// <param name="a_strShortName">Short name.</param>
      /// <param name="a_strComment">Comment.</param>
      /// <param name="a_strUnit">Unit.</param>
      /// <param name="a_fMinValue">Minimum value.</param>
      /// <param name="a_fMaxValue">Maximum value. Value should not be higher that int.MaxValue.</param>
      /// <param name="a_fDefaultValue">Default value.</param>
      /// <param name="a_strCommunicationID">Virtual communicationID, unique id, e.g."100012.""234252.2""</param>
      /// <param name="a_ComboOptions">The combo options.</param>
      /// <param name="a_nDesiredParameterID">Desired ParameterID. If 0 a generic ID is used.</param>
      public ITV4TreeNode createVirtualComboParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment, string a_strUnit, double a_fMinValue, double a_fMaxValue, double a_fDefaultValue, string a_strCommunicationID, IList<VirtualDatabase.CVirtualComboEntry> a_ComboOptions, int a_nDesiredParameterID = 0)
      {
         var retVal = this.m_virtualTreeManager.createVirtualComboParameter(a_strName, a_ParentTreeNode, a_treeItemFlags, a_strShortName, a_strComment, a_strUnit, a_fMinValue, a_fMaxValue, a_fDefaultValue, a_nDesiredParameterID, a_strCommunicationID, a_ComboOptions);
         this.m_virtualTreeManager.rebuildTreeFlags();
         return retVal;
      }

      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.createVirtualStringParameter">IApplicationRemoteControl.createVirtualStringParameter</see> is invoked.
      /// </summary>
      /// <param name="a_strName">Name of the treeNode.</param>
      /// <param name="a_ParentTreeNode">The parent node.</param>
      /// <param name="a_treeItemFlags">Some flags with information. "Reserved", must be equal!</param>
      /// <param name="a_strShortName">Short name.</param>
      /// <param name="a_strComment">Comment.</param>
      /// <param name="a_strUnit">Unit.</param>
      /// <param name="a_fMinValue">Minimum value.</param>
      /// <param name="a_fMaxValue">Maximum value. Value should not be higher that int.MaxValue.</param>
      /// <param name="a_strDefaultValue">Default value.</param>
      /// <param name="a_strCommunicationID">Virtual communicationID, unique id, e.g."100012.""234252.2""</param>
      /// <param name="a_nDesiredParameterID">Desired ParameterID. If 0 a generic ID is used.</param>
      /// <param name="a_nMaxStringByteLength">Maximum byte length of the string.</param>
      public ITV4TreeNode createVirtualStringParameter(string a_strName, IBaseTreeNode a_ParentTreeNode, TTreeItemFlags a_treeItemFlags, string a_strShortName, string a_strComment, string a_strUnit, double a_fMinValue, double a_fMaxValue, string a_strDefaultValue, string a_strCommunicationID, int a_nDesiredParameterID = 0, int a_nMaxStringByteLength = 1024)
      {
         var retVal = this.m_virtualTreeManager.createVirtualStringParameter(a_strName, a_ParentTreeNode, a_treeItemFlags, a_strShortName, a_strComment, a_strUnit, a_fMinValue, a_fMaxValue, a_strDefaultValue, a_nDesiredParameterID, a_strCommunicationID, a_nMaxStringByteLength);
         this.m_virtualTreeManager.rebuildTreeFlags();
         return retVal;
      }


      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.addVirtualTreeNode">IApplicationRemoteControl.addVirtualTreeNode</see> is invoked.
      /// </summary>
      /// <param name="a_ParentTreeNode"><para>Parent node for the return value.</para>
      /// <para>It must be a non-null, visible directory.</para></param>
      /// <param name="a_OriginalTreeNode">The tree node which shall be contained. May be a directory, a separator or a parameter node.</param>
      /// <param name="a_directoryType">Determines the visual style of the directory.</param>
      /// <param name="a_bCommit">Call <see cref="CVirtualTreeManager.rebuildTreeFlags">CVirtualTreeManager.rebuildTreeFlags</see> after adding the node.</param>
      /// <returns>Newly created node</returns>
      public ITV4TreeNode addVirtualTreeNode(IBaseTreeNode a_ParentTreeNode, IBaseTreeNode a_OriginalTreeNode, IDirectoryType a_directoryType, bool a_bCommit)
      {
         switch (a_OriginalTreeNode.treeItemType)
         {
            case TTreeItemTypes.Parameter:
               // Chains of links are followed to the real node, so a new link never points to
               // another link.
               while (a_OriginalTreeNode is CVirtualLinkedParameterTreeNode)
               {
                  a_OriginalTreeNode = ((CVirtualLinkedParameterTreeNode)a_OriginalTreeNode).linkedTreeNode;
               }
               CVirtualLinkedParameterTreeNode newNodeParameter = this.m_virtualTreeManager.addVirtualLinkedParameter(a_ParentTreeNode, (CTV4ParameterTreeNode)a_OriginalTreeNode);
               if (a_bCommit == true)
               {
                  this.m_virtualTreeManager.rebuildTreeFlags();
               }
               return newNodeParameter;
            case TTreeItemTypes.Directory:
               while (a_OriginalTreeNode is CVirtualLinkedDirectoryTreeNode)
               {
                  a_OriginalTreeNode = ((CVirtualLinkedDirectoryTreeNode)a_OriginalTreeNode).linkedTreeNode;
               }
               ITV4TreeNode newNodeDir;
               // A copied virtual directory becomes a new virtual directory, and its translations
               // are copied over. A real directory gets a linked directory instead.
               if (a_OriginalTreeNode is CVirtualDirectoryTreeNode)
               {
                  newNodeDir = this.m_virtualTreeManager.createVirtualDirectory(a_OriginalTreeNode.treeItemDirectory.name, (ITV4DirectoryTreeNode)a_ParentTreeNode, a_directoryType);
                  ((CVirtualDirectory)newNodeDir.treeItemDirectory).languageDict.Clear();
                  foreach (KeyValuePair<string, string> item in ((CVirtualDirectory)a_OriginalTreeNode.treeItemDirectory).languageDict)
                  {
                     ((CVirtualDirectory)newNodeDir.treeItemDirectory).languageDict.Add(item.Key, item.Value);
                  }
               }
               else
               {
                  newNodeDir = this.m_virtualTreeManager.addVirtualLinkedDirectory((ITV4DirectoryTreeNode)a_ParentTreeNode, (ITV4DirectoryTreeNode)a_OriginalTreeNode, a_directoryType);
               }

               if (a_bCommit == true)
               {
                  this.m_virtualTreeManager.rebuildTreeFlags();
               }
               return newNodeDir;
            case TTreeItemTypes.Separator:
               while (a_OriginalTreeNode is CVirtualLinkedSeparatorTreeNode)
               {
                  a_OriginalTreeNode = ((CVirtualLinkedSeparatorTreeNode)a_OriginalTreeNode).linkedTreeNode;
               }
               //we don't want recursive virtual pointers
               ITV4TreeNode newNodeSep;
               // A copied virtual separator becomes a new separator with copied translations. A
               // real separator gets a linked separator.
               if (a_OriginalTreeNode is CVirtualSeparatorTreeNode)
               {
                  newNodeSep = this.m_virtualTreeManager.createVirtualSeparator(a_OriginalTreeNode.treeItemSeparator.name, (ITV4DirectoryTreeNode)a_ParentTreeNode);
                  ((CVirtualSeparator)newNodeSep.treeItemSeparator).languageDict.Clear();
                  foreach (KeyValuePair<string, string> item in ((CVirtualSeparator)a_OriginalTreeNode.treeItemSeparator).languageDict)
                  {
                     ((CVirtualSeparator)newNodeSep.treeItemSeparator).languageDict.Add(item.Key, item.Value);
                  }
               }
               else
               {
                  newNodeSep = this.m_virtualTreeManager.addVirtualLinkedSeparator((ITV4DirectoryTreeNode)a_ParentTreeNode, a_OriginalTreeNode);
               }

               if (a_bCommit == true)
               {
                  this.m_virtualTreeManager.rebuildTreeFlags();
               }

               return newNodeSep;


            default:
               throw new Exception();
         }

      }

      /// <summary>
      /// Adds multiple virtual tree nodes (including sub param nodes).
      /// </summary>
      /// <param name="a_ParentDirectoryTreeNode">Parent dir node for the return value.</param>
      /// <param name="a_OriginalTreeNodes">The tree node which shall be contained.</param>
      /// <param name="a_directoryType">Determines the visual style of the directory.</param>
      public IList<ITV4TreeNode> addVirtualTreeNodesWithSubParameters(ITV4DirectoryTreeNode a_ParentDirectoryTreeNode, IList<IBaseTreeNode> a_OriginalTreeNodes, IDirectoryType a_directoryType)
      {
         List<ITV4TreeNode> retVal = new List<ITV4TreeNode>(a_OriginalTreeNodes.Count);

         Dictionary<IBaseTreeNode, IBaseTreeNode> processedNodes = new Dictionary<IBaseTreeNode, IBaseTreeNode>(a_OriginalTreeNodes.Count); // helper to remember already processed dirs

         List<IBaseTreeNode> extendedAttrNodes = new List<IBaseTreeNode>(a_OriginalTreeNodes.Count);

         // Directories are followed by all their nodes at every depth, so parents always come
         // before their children in extendedAttrNodes.
         foreach (var node in a_OriginalTreeNodes)
         {
            if (node.treeItemType == TTreeItemTypes.Parameter)
               extendedAttrNodes.Add(node);

            if (node.treeItemType == TTreeItemTypes.Directory)
            {
               extendedAttrNodes.Add(node);

               extendedAttrNodes.AddRange(((ITV4DirectoryTreeNode)node).getAllTreeNodesInDirectory(true));
            }
         }

         foreach (ITV4TreeNode node in extendedAttrNodes)
         {
            ITV4TreeNode newNode;
            // A node whose parent was copied earlier goes under that parent's copy. Every other
            // node goes directly under the target directory.
            if (node.parentTreeNode != null && processedNodes.ContainsKey(node.parentTreeNode))
            {
               newNode = this.addVirtualTreeNode(processedNodes[node.parentTreeNode], node, a_directoryType, false);
            }
            else
            {
               newNode = this.addVirtualTreeNode(a_ParentDirectoryTreeNode, node, a_directoryType, false);
            }
            // Add throws on duplicates. A node that appears twice, for example when it is selected
            // and also lies inside a selected directory, causes an ArgumentException.
            processedNodes.Add(node, newNode);

            retVal.Add(newNode);
         }

         // rebuildTreeFlags runs once at the end because each single add was called with commit
         // false.
         m_virtualTreeManager.rebuildTreeFlags();

         return retVal;
      }

      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.deleteVirtualTreeNode">IApplicationRemoteControl.deleteVirtualTreeNode</see> is invoked.
      /// </summary>
      /// <param name="a_TreeNodeToDelete">Nodes to delete.</param>
      public void deleteVirtualTreeNode(IBaseTreeNode a_TreeNodeToDelete)
      {
         switch (a_TreeNodeToDelete.treeItemType)
         {
            case TTreeItemTypes.Parameter:
               this.m_virtualTreeManager.deleteOrRemoveVirtualParameter(a_TreeNodeToDelete);
               return;
            case TTreeItemTypes.Directory:
               this.m_virtualTreeManager.deleteOrRemoveVirtualDirectory((ITV4DirectoryTreeNode)a_TreeNodeToDelete);
               return;
            case TTreeItemTypes.Separator:
               this.m_virtualTreeManager.deleteOrRemoveVirtualSeparator(a_TreeNodeToDelete);
               return;
            default:
               throw new ArgumentException();
         }
      }

      /// <summary>
      /// Moves CTV4VirtualTreeNodes
      /// </summary>
      /// <param name="a_VirtualTreeNodes">lists of virtual tree nodes to reorder</param>
      /// <param name="a_InsertAtVirtualTreeNode">places nodes before this node; for empty directories the node must be the directory to insert to</param>
      public void reorderVirtualTreeNodes(IList<IBaseTreeNode> a_VirtualTreeNodes, IBaseTreeNode a_InsertAtVirtualTreeNode)
      {
         this.m_virtualTreeManager.reorderVirtualTreeNodes(a_VirtualTreeNodes, a_InsertAtVirtualTreeNode);
      }

      /// <summary>
      /// This method saves virtual TreeNodes into a table in the specified dataset depending on the directoryType.
      /// </summary>
      /// <param name="a_dataset">The dataset.</param>
      /// <param name="a_dirType">The directory type filter. Use CDirectoryType.All to save all virtual tree nodes..</param>
      public void saveVirtualTreeToDataset(CTurboDataSet a_dataset, IDirectoryType a_dirType)
      {
         this.m_virtualTreeManager.saveVirtualTreeToDataset(a_dataset, a_dirType);
      }

      /// <summary>
      /// This method loads virtual tree nodes from a specified table in specified dataset depending on the directoryType
      /// </summary>
      /// <param name="a_dataset">The dataset.</param>
      /// <param name="a_dirType">The directory type filter. Use CDirectoryType.All to load all virtual tree nodes.</param>
      public void loadVirtualTreeFromDataset(CTurboDataSet a_dataset, IDirectoryType a_dirType)
      {
         this.m_virtualTreeManager.loadVirtualTreeFromDataset(a_dataset, a_dirType);
      }

      /// <summary>
      /// This method is invoked if user makes a Drag'n'Drop operation in GUI.
      /// </summary>
      /// <param name="a_source">Source.</param>
      /// <param name="a_nodes">Nodes which shall be dragged.</param>
      /// <param name="a_operation">Operation.</param>
      public void doDragNDrop(object a_source, IList<IBaseTreeNode> a_nodes, TDragOperation a_operation)
      {
         this.doDragNDropCallback?.Invoke(a_source, a_nodes, a_operation);
      }

      /// <summary>
      /// This delegate must be set by the GUI otherwise "doDragNDrop" does not work.
      /// </summary>
      /// <param name="a_source">Source.</param>
      /// <param name="a_nodes">Nodes which shall be dragged.</param>
      /// <param name="a_operation">Operation.</param>
      public doDragNDropDelete doDragNDropCallback
      {
         get;
         set;
      }

      /// <summary>
      /// Is delegated when <see cref="IApplicationRemoteControl.doDragNDrop">IApplicationRemoteControl.doDragNDrop</see> is invoked.
      /// </summary>
      /// <param name="a_source">Source.</param>
      /// <param name="a_nodes">Nodes which shall be dragged.</param>
      /// <param name="a_operation">Operation.</param>
      /// <remarks>
      /// If the <paramref name="a_source">parameter a_source</paramref> is a treenode  and it's part of <paramref name="a_nodes">parameter a_nodes</paramref> a drag and drop will be used.
      /// If the <paramref name="a_source">parameter a_source</paramref> is not a treenode it will operate with clipboard/destination.
      /// Now it will switch between the different methods
      /// (Now differing between <see cref="IApplicationRemoteControl.canDropVirtualTreeNode">IApplicationRemoteControl.canDropVirtualTreeNode</see> for "V" and <see cref="IApplicationRemoteControl.canDropTreeNode"> IApplicationRemoteControl.canDropTreeNode</see> for "D" operations)
      /// </remarks>
      public delegate void doDragNDropDelete(object a_source, IList<IBaseTreeNode> a_nodes, TDragOperation a_operation);

      /// <summary>
      /// This method returns the clipboard.
      /// </summary>
      /// <remarks>
      /// It provides functionality to cut a_nodes, copy  a_nodes and paste  a_nodes.
      /// It also provides functionality to drag  a_nodes and drop these  a_nodes at the destination directory.
      /// </remarks>
      public List<IBaseTreeNode> clipboardData
      {
         get
         {
            return CTV4Clipboard.clipboard.data;
         }
      }

      #endregion implemented kernel interfaces

      #region implemented GUI interface

      /// <summary>
      /// Occurs immediately before <see cref="IApplicationRemoteControl.fireEvents">IApplicationRemoteControl.fireEvents</see> actually fires its events.
      /// </summary>
      public event EventHandler parametersRebuildAndTreeVisualsEvent
      {
         add
         {
            this.m_viewChangeManager.parametersRebuildAndTreeVisualsEvent += value;
         }
         remove
         {
            this.m_viewChangeManager.parametersRebuildAndTreeVisualsEvent -= value;
         }
      }

      /// <summary>
      /// Occurs if the main GUI format changes and needs to be recreated.
      /// </summary>
      /// <remarks>
      /// This happens if the directory to be shown changes (this includes communication modes such as online and offline).
      /// </remarks>
      public event EventHandler<CRebuildAllEventArgs> allChangedEvent
      {
         add
         {
            this.m_viewChangeManager.allChangedEvent += value;
         }
         remove
         {
            this.m_viewChangeManager.allChangedEvent -= value;
         }
      }

      /// <summary>
      /// Occurs if an event is fired which does not force a forced update.
      /// </summary>
      public event EventHandler rebuildNothingEvent
      {
         add
         {
            this.m_viewChangeManager.rebuildNothingEvent += value;
         }
         remove
         {
            this.m_viewChangeManager.rebuildNothingEvent -= value;
         }
      }

      /// <summary>
      /// This method must be called at the end of all user actions.
      /// </summary>
      /// <remarks>It fires the events according to what has to be redrawn.</remarks>
      public void fireEvents()
      {
         this.fireEvents(false);
      }

      /// <summary>
      /// This method must be called at the end of all user actions.
      /// </summary>
      /// <remarks>It fires the events according to what has to be redrawn.</remarks>
      public void fireEvents(bool a_bForce)
      {
         // A forced call fires at once and restarts the wait countdown. A normal call only marks
         // the events as pending for fireEventsTick.
         if (a_bForce == true)
         {
            this.m_bFireEventsWaiting = false;
            this.m_nFireEventsWaitTime = FIRE_EVENT_WAIT_TIME;
            this.m_viewChangeManager.fireEvents(a_bForce);
         }
         else
         {
            this.m_bFireEventsWaiting = true;
         }
      }

      /// <summary>
      /// This method suspends the event system. This means that all events triggered are summed up and invocated when resume is called.
      /// </summary>
      public void suspendEventSystem()
      {
         this.m_viewChangeManager.suspendEventSystem();
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.resumeEventSystem">IApplicationRemoteControl.resumeEventSystem()</see>
      /// </summary>
      public void resumeEventSystem()
      {
         this.m_viewChangeManager.resumeEventSystem();
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.invalidateAll">IApplicationRemoteControl.invalidateAll()</see>
      /// </summary>
      public void invalidateAll()
      {
         this.m_viewChangeManager.signalRebuildAll();
      }

      /// <summary>
      /// Throttle: after each firing, FIRE_EVENT_WAIT_TIME ticks (3) pass before pending events can
      /// fire again. With 3 ticks the firing happens on the fourth tick at the earliest.
      /// </summary>
      public void fireEventsTick(object sender, EventArgs args)
      {
         if (this.m_nFireEventsWaitTime > 0)
         {
            this.m_nFireEventsWaitTime--;
            return;
         }

         if (this.m_bFireEventsWaiting == true)
         {
            this.m_bFireEventsWaiting = false;
            this.m_nFireEventsWaitTime = FIRE_EVENT_WAIT_TIME;
            this.m_viewChangeManager.fireEvents(false);
         }
      }

      private bool m_bFireEventsWaiting;
      private int m_nFireEventsWaitTime;
      /// <summary>
      /// Number of ticks fireEventsTick skips after each firing.
      /// </summary>
      private const int FIRE_EVENT_WAIT_TIME = 3;

      /// <summary>
      /// <see cref="IApplicationRemoteControl.createTreeViewContextMenuItems">IApplicationRemoteControl.createTreeViewContextMenuItems</see> 
      /// </summary>
      public void createTreeViewContextMenuItems(ITV4DirectoryTreeNode a_Node, bool a_bOnline)
      {
         this.m_contextMenuManager.createTreeViewContextMenuItems(a_Node, a_bOnline);
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.treeViewContextMenuItems">IApplicationRemoteControl.treeViewContextMenuItems</see> 
      /// </summary>
      public IList<CTV4ContextMenuItem> treeViewContextMenuItems
      {
         get
         {
            return this.m_contextMenuManager.treeViewContextMenuItems;
         }
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.createListViewContextMenuItems">IApplicationRemoteControl.createListViewContextMenuItems</see> 
      /// </summary>
      public IList<CTV4ContextMenuItem> createListViewContextMenuItems(IList<IBaseTreeNode> a_NodeList, bool a_bOnline)
      {
         this.m_contextMenuManager.createListViewContextMenuItems(a_NodeList, a_bOnline);
         return this.m_contextMenuManager.listViewContextMenuItems;

      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.flashTreeNodes">IApplicationRemoteControl.flashTreeNodes</see> 
      /// </summary>
      public void flashTreeNodes(IEnumerable<CFlashInfo> a_ItemsToFlash, Guid a_callerGUID)
      {
         // This method must be executed in the main thread. Otherwise the GUI may be accessed by multiple threads which may lead to deadlocks and other bad stuff.
         var flashAction = new MethodInvoker(() => this.flashItemsEvent?.Invoke(this, new CFlashItemsEventArgs()
         {
            flashTreeNodes = a_ItemsToFlash,
            callerGUID = a_callerGUID
         }));

         // Without an invoke object the flash runs on the calling thread.
         if (this.invokeObject == null)
         {
            flashAction.Invoke();
         }
         else
         {
            this.invokeObject.invoke(flashAction);
         }
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.flashItemsEvent">IApplicationRemoteControl.flashItemsEvent</see> 
      /// </summary>
      public event EventHandler<CFlashItemsEventArgs> flashItemsEvent;

      /// <summary>
      /// <see cref="IApplicationRemoteControl.flashGUIElements">IApplicationRemoteControl.flashGUIElements</see> 
      /// </summary>
      public void flashGUIElements(IList<string> a_GUIElementsToFlash)
      {
         // This method must be executed in the main thread. Otherwise the GUI may be accessed by multiple threads which may lead to deadlocks and other bad stuff.
         var flashAction = new MethodInvoker(() => this.flashGUIElementsEvent?.Invoke(this, new CFlashGUIElementsEventArgs()
         {
            flashGUIElements = a_GUIElementsToFlash
         }));

         // Unlike flashTreeNodes, this always uses invokeObject, which then must not be null.
         this.invokeObject.invoke(flashAction);
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.flashGUIElementsEvent">IApplicationRemoteControl.flashGUIElementsEvent</see> 
      /// </summary>
      public event EventHandler<CFlashGUIElementsEventArgs> flashGUIElementsEvent;

      /// <summary>
      /// <see cref="IApplicationRemoteControl.getGUIElementRect">IApplicationRemoteControl.getGUIElementRect</see>
      /// </summary>
      public object getGUIElementRect(string a_strGUIElementName)
      {
         // This method must be executed in the main thread. Otherwise the GUI may be accessed by multiple threads which may lead to deadlocks and other bad stuff.
         var callback = this.getGUIElementRectCallback;
         // If no callback is set, a null delegate is passed to invoke.
         return this.invokeObject.invoke(callback, a_strGUIElementName);
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.getTreeNodeRect">IApplicationRemoteControl.getTreeNodeRect</see>
      /// </summary>
      public object getTreeNodeRect(IBaseTreeNode a_treeNode)
      {
         // This method must be executed in the main thread. Otherwise the GUI may be accessed by multiple threads which may lead to deadlocks and other bad stuff.
         var callback = this.getTreeNodeRectCallback;
         return this.invokeObject.invoke(callback, a_treeNode);
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.invokeObject"></see>
      /// </summary>
      public IInvokeObject invokeObject
      {
         get;
         set;
      } = new CDirectExecuteInvokeWrapper();

      /// <summary>
      /// Delegate for <see cref="IApplicationRemoteControl.getGUIElementRect">IApplicationRemoteControl.getGUIElementRect</see>.
      /// </summary>
      /// <param name="a_strGUIElementName">"One of the predefined strings".</param>
      public delegate object getGUIElementRectDelegate(string a_strGUIElementName);

      /// <summary>
      /// This delegate must be set by the GUI otherwise "getGUIElementRect" does not work.
      /// </summary>
      /// <param name="a_strGUIElementName">"One of the predefined strings".</param>
      public getGUIElementRectDelegate getGUIElementRectCallback
      {
         get;
         set;
      }

      /// <summary>
      /// Delegate for <see cref="IApplicationRemoteControl.getTreeNodeRect">IApplicationRemoteControl.getTreeNodeRect</see>.
      /// </summary>
      /// <param name="a_treeNode">The tree node.</param>
      public delegate object getTreeNodeRectDelegate(IBaseTreeNode a_treeNode);

      /// <summary>
      /// This delegate must be set by the GUI otherwise "getTreeNodeRect" does not work.
      /// </summary>
      /// <param name="a_treeNode">The tree node.</param>
      public getTreeNodeRectDelegate getTreeNodeRectCallback
      {
         get;
         set;
      }

      /// <summary>
      /// Occurs when the GUI shall be reset. 
      /// </summary>
      public event EventHandler resetLayoutEvent;

      /// <summary>
      /// Resets the layout.
      /// </summary>
      public void resetLayout()
      {
         this.resetLayoutEvent?.Invoke(this, EventArgs.Empty);
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.registerCommand">IApplicationControlManagerBase.registerCommand</see>
      /// </summary>
      public void registerCommand(string a_strCommandName, Delegate a_ExecuteCallback)
      {
         // The dictionary is locked because commands can be registered and executed from different
         // threads.
         lock (this.m_commandsDict)
         {
            if (this.m_commandsDict.ContainsKey(a_strCommandName) == false)
               this.m_commandsDict.Add(a_strCommandName, new List<Delegate>());
            // A name can have several callbacks; all of them run in the order they were
            // registered.
            this.m_commandsDict[a_strCommandName].Add(a_ExecuteCallback);
         }
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.executeCommand">IApplicationControlManagerBase.executeCommand</see>
      /// </summary>
      public void executeCommand(string a_strCommandName, params object[] a_args)
      {
         Delegate[] arrDelegates = null;
         lock (this.m_commandsDict)
         {
            if (this.m_commandsDict.ContainsKey(a_strCommandName) == false)
               return;
            // The callbacks are copied under the lock and invoked outside it, so a callback can
            // register commands without a deadlock.
            arrDelegates = this.m_commandsDict[a_strCommandName]?.ToArray();

         }
         if (arrDelegates != null)
            foreach (var d in arrDelegates)
            d.DynamicInvoke(a_args);
      }

      /// <summary>
      /// Delegate for <see cref="IApplicationRemoteControl.ensureVisibilityOfTreeNode">IApplicationRemoteControl.ensureVisibilityOfTreeNode</see>
      /// </summary>
      /// <param name="a_treeNode">The tree node.</param>
      public delegate void ensureVisibilityOfTreeNodeDelegate(IBaseTreeNode a_treeNode);

      /// <summary>
      /// Delegate for <see cref="focusTreeNode">focusTreeNode</see>
      /// </summary>
      /// <param name="a_treeNode">The tree node.</param>
      public delegate void focusTreeNodeDelegate(IBaseTreeNode a_treeNode);

      /// <summary>
      /// This delegate must be set by the GUI otherwise "ensureVisibilityOfTreeNode" does not work.
      /// </summary>
      public ensureVisibilityOfTreeNodeDelegate ensureVisibilityOfTreeNodeCallback
      {
         get;
         set;
      }
      public focusTreeNodeDelegate focusTreeNodeCallback
      {
         get;
         set;
      }

      /// <summary>
      /// <see cref="IApplicationRemoteControl.ensureVisibilityOfTreeNode">IApplicationRemoteControl.ensureVisibilityOfTreeNode</see>
      /// </summary>
      public void ensureVisibilityOfTreeNode(IBaseTreeNode a_treeNode)
      {
         ensureVisibilityOfTreeNodeCallback?.Invoke(a_treeNode);
      }

      public void focusTreeNode(IBaseTreeNode a_treeNode)
      {
         focusTreeNodeCallback?.Invoke(a_treeNode);
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.contextMenuPopupEvent">IApplicationControlManagerBase.contextMenuPopupEvent</see>
      /// </summary>
      public void onContextMenuPopup(object a_sender, CContextMenuPopupEventArgs a_args)
      {
         if (this.contextMenuPopupEvent != null)
         {
            this.contextMenuPopupEvent(a_sender, a_args);
         }
      }

      /// <summary>
      /// <see cref="IApplicationControlManagerBase.contextMenuPopupEvent">IApplicationControlManagerBase.contextMenuPopupEvent</see>
      /// </summary>
      public event EventHandler<CContextMenuPopupEventArgs> contextMenuPopupEvent;

      /// <summary>
      /// Gets the version info.
      /// </summary>
      public CTV4VersionInfo getVersionInfo()
      {
         return provider.getVersionInfo(this.m_Database);
      }


      #endregion implemented GUI interface

      #region Process data set

      /// <summary>
      /// Hilfsfunktion, welche alle SIFs in die Datenstruktur des Datasets exportiert.
      /// </summary>
      /// <param name="a_ds">Das Dataset.</param>
      /// <param name="a_treeNode">Der Treenode dessen Kinder auch exportiert werden sollen.</param>
      /// <param name="a_sifHashSet">The hash set of SIF object references which have already been exported.</param>
      private void exportSifs(CTurboDataSet a_ds, IBaseTreeNode a_treeNode, HashSet<ISIFDataCoreWrapper> a_sifHashSet)
      {
         if (a_treeNode.treeItemType == TTreeItemTypes.Directory)
         {
            // Directories without a SIF are skipped, but their children are still searched.
            if (a_treeNode.treeItemDirectory.hasSIF == true)
            {
               CTV4Directory dir = (CTV4Directory)a_treeNode.treeItemDirectory;
               if (a_sifHashSet.Contains(dir.sif) == false)
               {
                  dir.sif.exportToDataSet(a_ds);
                  a_sifHashSet.Add(dir.sif);
               }
            }
         }

         foreach (var childNode in a_treeNode.childNodes)
         {
            this.exportSifs(a_ds, childNode, a_sifHashSet);
         }
      }

      /// <summary>
      /// Hilfsfunktion, welche alle Parameter in die Datenstruktur des Datasets exportiert.
      /// </summary>
      /// <param name="a_parameterTable">Tabelle ins welche exportiert werden soll.</param>
      /// <param name="a_treeNode">Der Treenode dessen Kinder auch präsentiert werden sollen. Nur sichtbare Treenodes werden berücksichtigt!</param>
      private void exportTreeNode(CTurboDataTable a_parameterTable, IBaseTreeNode a_treeNode)
      {
         // Hidden nodes write no row, but their children are still visited. A visible child of a
         // hidden directory is therefore still exported.
         if (a_treeNode.isItemVisible == true)
         {
            switch (a_treeNode.treeItemType)
            {
               case TTreeItemTypes.Parameter:
                  var row = new string[a_parameterTable.columnCount];
                  row[0] = a_treeNode.treeItemParameter.id.ToString();
                  row[1] = a_treeNode.treeItemParameter.name;
                  row[2] = a_treeNode.treeItemParameter.shortName;
                  row[3] = a_treeNode.treeItemParameter.getProcessed();
                  row[4] = a_treeNode.treeItemParameter.unit;
                  row[5] = a_treeNode.treeItemParameter.comment;
                  var origin = CParameterDataSourceToolTipTextProvider.getParameterDataSourceToolTipText(a_treeNode);
                  row[6] = origin;
                  row[7] = a_treeNode.help;

                  int colInd = 8;
                  foreach (var addOn in this.addOns)
                  {
                     if (addOn.addOnListViewColumns != null)
                        foreach (var addOnListViewColumn in addOn.addOnListViewColumns.Where(x => x.includeInExport))
                        {
                           row[colInd] = addOnListViewColumn.getColumnExportValue((ITV4TreeNode)a_treeNode);
                           colInd++;
                        }
                  }

                  a_parameterTable.addRow(row);
                  break;
               case TTreeItemTypes.Directory:
                  // Directory rows have only eight cells, so any add-on columns are left out of
                  // these rows.
                  a_parameterTable.addRow(new[] { "Directory", a_treeNode.treeItemDirectory.name, "", "", "", "", "", a_treeNode.help });
                  break;
               case TTreeItemTypes.Separator:
                  break;
               default:
                  throw new ArgumentOutOfRangeException();
            }
         }

         foreach (var childNode in a_treeNode.childNodes)
         {
            this.exportTreeNode(a_parameterTable, childNode);
         }
      }

      /// <summary>
      /// Checks whether a file may be saved. If device data was read and the dataset is inconsistent, the user is asked.
      /// </summary>
      /// <returns>True if saving shall continue.</returns>
      private bool checkConsistentDatasetForSave()
      {
         // Device data is any readable parameter that was read from the device without an error
         // message. Without such data the file is always saved without asking.
         bool bDeviceDataFound = false;
         foreach (IBaseTreeNode node in this.m_Database.currentTreeTable.nodeList)
         {
            if (node.treeItemType == TTreeItemTypes.Parameter && node.isItemReadable)
            {
               ITV4Parameter parameter = node.treeItemParameter as ITV4Parameter;
               if (parameter.parameterSource == TParameterDataSource.Device && string.IsNullOrEmpty(parameter.errorMessage))
               {
                  bDeviceDataFound = true;
                  break;
               }
            }
         }

         if (bDeviceDataFound == false)
         {
            return true;
         }

         // A consistent dataset never needs confirmation. Each edit, default load and version
         // change clears the flag.
         if (this.projectData.consistentDataSet)
         {
            return true;
         }

         return this.inconsistentSaveDatasetCallback();
      }
      #endregion Process data set

      #region control members

      /// <summary>
      /// Gets or sets the full filename which shall be shown in titlebar etc.
      /// </summary>
      public string fileName
      {
         get
         {
            return this.m_strFileName;
         }
         set
         {
            if (this.m_strFileName != value)
            {
               this.m_strFileName = value;
               this.fileNameChangedEvent?.Invoke(this, EventArgs.Empty);
            }
         }
      }

      /// <summary>
      /// Is invoked, when <see cref="CTV4ApplicationControlManager.fileName">CTV4ApplicationControlManager.fileName</see> was changed.
      /// </summary>
      public event EventHandler fileNameChangedEvent;

      /// <summary>
      /// Create and initialize database.
      /// </summary>
      public void newFile()
      {
         provider.newFile(this.m_Database.moduleKey, -1);
      }

      /// <summary>
      /// Create and initialize database.
      /// </summary>
      /// <param name="a_strModuleKey">The module key for the module to load</param>
      /// <param name="a_nVersionNr">The device version to load, eg. 52 for TV4P23 V5.2. To use default, pass -1</param>
      public void newFile(string a_strModuleKey, int a_nVersionNr, params string[] a_strAddCommandLineArgs)
      {
         provider.newFile(a_strModuleKey, a_nVersionNr, a_strAddCommandLineArgs);
      }

      [Obsolete]
      public delegate void newFileDelegate();

      #endregion control members

      #region addon infrastructure

      /// <summary>
      /// Loads the add ons.
      /// </summary>
      /// <param name="a_strFullModulePath">Full path to module settings directory.</param>
      private void loadAddOns(string a_strFullModulePath)
      {
         this.addOns = new List<ITV4AddOn>();
         this.addOnUserLevelFilterDict = new Dictionary<ITV4AddOn, int[]>();
         this.addOnVersionFilterDict = new Dictionary<ITV4AddOn, int[]>();

         foreach (var addOnDesc in CSettingsManager.getInstalledAddOns(a_strFullModulePath))
         {
            if (addOnDesc.isDisabled == true)
            {
               continue;
            }

            // The add-on type is created by reflection. A type that does not implement ITV4AddOn
            // is skipped without a message, while load or create failures propagate.
            Assembly addOnAssembly = Assembly.Load(addOnDesc.assembly);
            Type type = addOnAssembly.GetType(addOnDesc.type);
            var addOn = Activator.CreateInstance(type) as ITV4AddOn;
            if (addOn != null)
            {
               this.addOns.Add(addOn);

               // The filters are stored only when they are present. An add-on with no entry in a
               // dictionary is not filtered for that criterion.
               var userLevelFilter = parseFilter(addOnDesc.userLevelFilter);
               if (userLevelFilter != null)
               {
                  this.addOnUserLevelFilterDict.Add(addOn, userLevelFilter);
               }

               var versionFilter = parseFilter(addOnDesc.versionFilter);
               if (versionFilter != null)
               {
                  this.addOnVersionFilterDict.Add(addOn, versionFilter);
               }

               addOn.setOtherSettings(addOnDesc.otherSettings);
               addOn.setDatabase(this.database);
            }
         }
      }

      /// <summary>
      /// Starts the add ons.
      /// </summary>
      public void startAddOns()
      {
         // Two passes: every add-on is started before any of them gets startAddOnsCompleted. An
         // add-on that throws is removed, and i is decremented so the next add-on is not skipped.
         for (int i = 0; i < this.addOns.Count; i++)
         {
            var addOn = this.addOns[i];
            try
            {
               addOn.startAddOn();
            }
            catch (Exception e)
            {
               this.showHandledExceptionCallback.Invoke(e);

               this.addOns.RemoveAt(i);
               i--;
            }
         }

         // An add-on that fails in the second pass is removed too, even though it has already
         // started.
         for (int i = 0; i < this.addOns.Count; i++)
         {
            var addOn = this.addOns[i];
            try
            {
               addOn.startAddOnsCompleted();
            }
            catch (Exception e)
            {
               this.showHandledExceptionCallback.Invoke(e);

               this.addOns.RemoveAt(i);
               i--;
            }
         }
      }

      /// <summary>
      /// Executes the non-GUI operations of all add ons.
      /// </summary>
      /// <returns>0 on success, the first non-zero result of an add-on, or -1 if an add-on threw an exception.</returns>
      public int executeAddOnsNonGUIOperations()
      {
         // Stops at the first add-on that returns non-zero or throws; later add-ons do not run.
         foreach (var addOn in this.addOns)
         {
            try
            {
               int nResult = addOn.executeNonGUIOperations();
               if (nResult != 0)
               {
                  return nResult;
               }
            }
            catch (Exception e)
            {
               this.showHandledExceptionCallback.Invoke(e);
               return -1;
            }
         }
         return 0;
      }

      /// <summary>
      /// Gets the available add ons.
      /// </summary>
      public List<ITV4AddOn> addOns
      {
         get;
         private set;
      }

      /// <summary>
      /// Gets the dictionary for filter of user levels
      /// </summary>
      public Dictionary<ITV4AddOn, int[]> addOnUserLevelFilterDict
      {
         get;
         private set;
      }

      /// <summary>
      /// Gets the dictionary for filter of versions
      /// </summary>
      public Dictionary<ITV4AddOn, int[]> addOnVersionFilterDict
      {
         get;
         private set;
      }

      private static int[] parseFilter(string a_strFilterString)
      {
         if (string.IsNullOrEmpty(a_strFilterString) == true)
         {
            return null;
         }
         else
         {
            // Spaces are removed and the string is split on commas, so " 1, 3,5" gives {1,3,5}. A
            // non-numeric or empty item, for example from a trailing comma, makes int.Parse throw.
            var arrStrFilter = a_strFilterString.Replace(" ", "").Split(',');
            var arrIntFilter = new int[arrStrFilter.Length];
            for (int i = 0; i < arrIntFilter.Length; i++)
            {
               arrIntFilter[i] = int.Parse(arrStrFilter[i]);
            }
            return arrIntFilter;
         }
      }
      #endregion addon infrastructure

      public void Dispose()
      {
         // Timer.Dispose(WaitHandle) signals the event only after running callbacks have finished.
         // The wait makes sure no tick uses the communication manager after the disposal below.
         this.m_onlineTimer.Dispose(this.m_onlineTimerDisposed);
         this.m_onlineTimerDisposed.WaitOne();
         this.m_onlineTimerDisposed.Dispose();
         // Only add-ons that implement IDisposable are disposed.
         foreach (var addOn in addOns)
         {// ReSharper disable once SuspiciousTypeConversion.Global
            (addOn as IDisposable)?.Dispose();
         }

         foreach (CTV4Directory dir in m_Database.directoryTable.directories.Values)
         {
            ((IDisposable)dir.sif).Dispose();
         }

         // IsValueCreated keeps Dispose from creating the communication manager just to dispose
         // it.
         if (this.m_communicationManager.IsValueCreated) this.m_communicationManager.Value.Dispose();
      }

      private readonly ManualResetEvent m_onlineTimerDisposed = new ManualResetEvent(false);

      /// <summary>
      /// One fixed guid per instance, shared by the automatic connect and the disconnect of the
      /// edit flow.
      /// </summary>
      private Guid m_EditConnectGuid = Guid.NewGuid();

      private System.Lazy<CTV4CommunicationManager> m_communicationManager;
      private CNavigationManager m_navigationManager;
      private CViewChangeManager m_viewChangeManager = new CViewChangeManager();

      #region Instance variables

      private ITV4DirectoryTreeNode m_currentDirectory;

      private IBaseTreeNode m_currentHoverTreeNode;

      private string m_strFileName;
      private bool m_bModified;
      private bool m_bEditing;

      private CTV4ContextMenuManager m_contextMenuManager;

      private CTV4BaseDatabase m_Database;

      /// <summary>
      /// Tracks the single operation waiting for a connect to finish. It is cleared on an error,
      /// when the operation is done or when it is dropped.
      /// </summary>
      private TOperation m_currentOperation = TOperation.none;
      private string m_strLastMENUEntryFunctionName;
      #endregion Instance variables

      #region members of CTV4ApplicationControlManager

      private CVirtualTreeManager m_virtualTreeManager;

      private System.Threading.Timer m_onlineTimer;

      #endregion members of CTV4ApplicationControlManager
   }
}
