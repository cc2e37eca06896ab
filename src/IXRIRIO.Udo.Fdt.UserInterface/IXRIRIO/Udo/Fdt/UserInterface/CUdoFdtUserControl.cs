using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.LittleTools;
using IXRIRIO.PureBaseTools;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common;
using IXRIRIO.Common.Controls;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel;
using IXRIRIO.Udo.Fdt.UserInterface.Xml;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.UserInterface;
using IXRIRIO.Udo.UserInterface.Controls;
using IXRIRIO.Udo.UserInterface.ViewModels;
using Jigfdt.Fdt100;

namespace IXRIRIO.Udo.Fdt.UserInterface
{
    /// <summary>
    /// An abstract user control to be hosted by a FDT DTM host.
    /// </summary>
    public abstract class CUdoFdtUserControl : UserControl, IDtmActiveXControl, IUdoFdtXmlController, IUdoSettingsProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoFdtUserControl"/> class.
        /// </summary>
        public CUdoFdtUserControl()
        {
            // executingAssembly, executingAssemblyPath and configFileName are overridable and are called from this
            // constructor, so overrides run before the derived constructor body. They must not
            // depend on fields that body sets.
            // load config file
            configFile = Common.TurboDataSetFileBase<CUdoFdtConfigFile>.LoadFromXml(Path.Combine(executingAssemblyPath, configFileName));

			// Opens the prompt to attach a debugger, driven only by the config file.
			if (configFile.launchDebuggerInFdtUserInterfaceKernel)
			{
				Debugger.Launch();
			}

            CUdoFdtRemotingChannel.InitializeFdtRemoting();

            InitializeComponent();

            // Templates are expected in the Xml\Templates folder beside the executing assembly.
            xmlTemplatePath = Path.Combine(executingAssemblyPath, Path.Combine("Xml", "Templates"));
        }

        private const string USED_LANGUAGE_SETTING_ENTRY = "UsedLanguageSettingEntry";

        /// <summary>
        /// Handed to the application control manager. PrepareToRelease stops queuing and drains it
        /// before shutdown.
        /// </summary>
        private CAsyncEventQueue m_asyncEventQueue = new CAsyncEventQueue("CUdoBaseFdtUserControl.m_asyncEventQueue");

        /// <summary>
        /// To render WPF controls on a Windows Form.
        /// </summary>
        private ElementHost m_elementHost;

        #region abstract methods

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <value>The database.</value>
        protected abstract CUdoDatabase database { get; }

        /// <summary>
        /// Gets the executing assembly.
        /// </summary>
        /// <value>The executing assembly.</value>
        protected virtual Assembly executingAssembly { get { return GetType().Assembly; } }

        /// <summary>
        /// Callback method for user specific initializations.
        /// </summary>
        protected abstract void onInit();

        /// <summary>
        /// Callback method for user specific clean up jobs.
        /// </summary>
        /// <returns> returns true if the instance can be closed, otherwise it returns false.</returns>
        protected abstract bool onPrepareToRelease();

        #endregion abstract methods

        #region properties

        /// <summary>
        /// Gets or sets the application control manager.
        /// </summary>
        /// <value>The application control manager.</value>
        protected CUdoApplicationControlManager applicationControlManager { get; private set; }

        /// <summary>
        /// Gets the character casing the DTM uses.
        /// </summary>
        protected virtual EUdoCharacterCasings characterCasing { get { return EUdoCharacterCasings.Upper; } }

        /// <summary>
        /// Gets the configuration file.
        /// </summary>
        /// <value>The configuration file.</value>
        protected CUdoFdtConfigFile configFile { get; private set; }

        /// <summary>
        /// Gets the name of the configuration file.
        /// </summary>
        protected virtual string configFileName { get { return "UdoFdtConfig.xml"; } }

        /// <summary>
        /// Gets the content host view model.
        /// </summary>
        /// <value>The content host view model.</value>
        protected CUdoContentHostViewModel contentHostViewModel { get; private set; }

        /// <summary>
        /// Gets the DTM.
        /// </summary>
        /// <value>The DTM.</value>
        protected CUdoFdtRemoteCoreDtm dtm { get; private set; }

        /// <summary>
        /// Gets the executing assembly path.
        /// </summary>
        /// <value>The executing assembly path.</value>
        protected virtual string executingAssemblyPath { get { return Path.GetDirectoryName(executingAssembly.Location); } }

        /// <summary>
        /// Gets the function id.
        /// </summary>
        /// <value>The function id.</value>
        protected int functionId { get; private set; }

        /// <summary>
        /// Gets the splash screen.
        /// </summary>
        /// <value>The splash screen.</value>
        protected CSplashScreen splashScreen { get; private set; }

        /// <summary>
        /// An interface for the communication objects in the hardware device.
        /// </summary>
        public Guid commObjectsDicGuid
        {
            // Always throws; callers must not read this property.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// true: xml input strings will be checked for well-formed-ness and validity with their corresponding xml schema.
        /// </summary>
        public bool isXmlValidationEnabled
        {
            // configFile is loaded in the constructor, so this is available before Init parses the
            // function call.
            get { return configFile.isXmlValidationEnabled; }
        }

        /// <summary>
        /// Gets the path to the folder that contains the xml schemas.
        /// </summary>
        public string xmlSchemaPath
        {
            // dtm is null until Init assigns it, so any XML parsing must come after that
            // assignment.
            get { return dtm.xmlSchemaPath; }
        }

        /// <summary>
        /// Gets the path to the folder that contains the xml templates.
        /// </summary>
        public string xmlTemplatePath { get; private set; }

        #endregion properties

        #region IDtmActiveXControl methods

        /// <summary>
        /// Initialization method for FDT frames that use the "Windows Handle Option".
        /// </summary>
        /// <param name="a_strInvokeId">The invocation ID</param>
        /// <param name="a_strFunctionCall">The function call</param>
        /// <param name="a_dtm">A reference to a CUdoFdtRemoteCoreDtm instance.</param>
        /// <returns>true, if the initialization succeeded; otherwise false</returns>
        public bool Init(string a_strInvokeId, string a_strFunctionCall, IDtm a_dtm)
        {
            // Never throws to the frame. Failures are traced, reported to the frame if dtm is set,
            // and turned into a false return.
            CTracer.traceMethodBegin("CUdoFdtUserControl.Init", new object[] { a_strInvokeId, a_strFunctionCall });
            bool Return = false;

            try
            {
                // Any other IDtm implementation yields null here and fails Init with the
                // RemotingFailure text.
                dtm = a_dtm as CUdoFdtRemoteCoreDtm;

                if (dtm == null)
                {
                    throw new ArgumentException(CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString("RemotingFailure"));
                }

                // The element host is created here, not in the constructor. setFrameworkElement
                // must not be called before Init.
                m_elementHost = new ElementHost { Dock = DockStyle.Fill };
                Controls.Add(m_elementHost);

                ResourceDictionary wpfRessources = new ResourceDictionary();
                // Loaded only to read two values below. The casts there throw if a key is missing
                // or has another type.
                wpfRessources.Source = new Uri(@"pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.3.0;v1.3.0.6855;A26529767EDCB53E;component/UdoUserInterfaceResourceDictionary.xaml");

                // The splash screen is the first child shown and also the dispatcher target for
                // the manager's invoke wrapper.
                splashScreen = new CSplashScreen();
                splashScreen.imageSource = new BitmapImage(new Uri(dtm.splashScreenImageFullFileName));
                splashScreen.progressBarHeight = (double)wpfRessources["UdoDefaultControlHeight"];
                splashScreen.text = CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString("LoadingUserInterfaceText");
                splashScreen.textStyle = (Style)wpfRessources["UdoFontStyle"];
                m_elementHost.Child = splashScreen;

                // Must follow the dtm assignment, because parsing reads the schema path from dtm
                // through this controller.
                functionId = CDtmFunctionCallXmlNodeInfo.parse(a_strFunctionCall, this).functionId;

                // The last argument is true only if the function ID is not 2147483646 and the DTM
                // reports communication as set.
                applicationControlManager = new CUdoApplicationControlManager(a_strInvokeId,
                    executingAssemblyPath, new CWPFInvokeWrapper(splashScreen), m_asyncEventQueue, functionId != 2147483646 && dtm.isCommunicationSet);

                applicationControlManager.deviceTagUsedByFrame = dtm.deviceTagUsedByFrame;
                applicationControlManager.dtmInfo = dtm.dtmInfo;
                applicationControlManager.isDebuggingEnabled = configFile.IsDebuggingEnabled;
                applicationControlManager.printDirectoryAction =
                    delegate(IBaseDirectoryTreeNode a_directoryTreeNode)
                    {
                        printDirectoryTreeNode(a_directoryTreeNode);
                    };
                applicationControlManager.userLevel = dtm.dtmUserLevel;

                // Registers this control so that getSettingGroups contributes the language
                // setting.
                applicationControlManager.settingsProvidersList.Add(this);

                // Other code looks up these entries by these exact string keys.
                database.setAdditionalValue("kernelcontrolmanager", applicationControlManager);
                database.setAdditionalValue("StrongNamedAssembliesInfoFile", applicationControlManager.strongNamedAssemblyInfoFile);

                contentHostViewModel = new CUdoContentHostViewModel(applicationControlManager);


                // Language switching must be executed before the attached actions are executed.
                // Otherwise some controls could be loaded in a wrong language.
                if (RemotingServices.IsTransparentProxy(dtm))
                {
                    // a userDefined language can be selected in the UI
                    if (!String.IsNullOrEmpty(dtm.userDefinedThreeLetterIsoLanguageName))
                    {
                        // A language chosen by the user wins over the frame's language. When dtm
                        // is not a proxy, the language is left unchanged.
                        LanguageManager.SetLanguage(dtm.userDefinedThreeLetterIsoLanguageName);
                    }
                    else if (!String.IsNullOrEmpty(dtm.frameThreeLetterIsoLanguageName))
                    {
                        // follow frame language settings
                        String threeLetterIsoLanguageName = dtm.frameThreeLetterIsoLanguageName;
                        // The comparison ignores case, so "ENG" and "eng" count as the same and no
                        // switch happens.
                        if (String.Compare(LanguageManager.CurrentThreeLetterIsoLanguageName, threeLetterIsoLanguageName, true) != 0)
                        {
                            LanguageManager.SetLanguage(threeLetterIsoLanguageName);
                        }
                    }
                }

                // initialization in a separate thread to keep the GUI responsive.
                applicationControlManager.asyncActionQueue.beginInvoke(new Action(onInit));

                // True only means setup finished. onInit has merely been queued and may still fail
                // later.
                Return = true;
            }
            catch (Exception exception)
            {
                handleException(exception, "CUdoFdtUserControl.Init");
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoFdtUserControl.Init", new object[] { Return });
            }

            return Return;
        }

        /// <summary>
        /// Prepare force to quit the application that uses this DTM.
        /// </summary>
        /// <returns>true if force to quit action is a success, false if not.</returns>
        public bool PrepareToRelease()
        {
            // Returns false with nothing torn down if onPrepareToRelease refuses. Otherwise the
            // teardown order is: notify the DTM, stop and drain the event queue, shut down the
            // manager, then dispose.
            CTracer.traceMethodBegin("CUdoFdtUserControl.PrepareToRelease", new object[] { });

            bool Return = true;

            try
            {
                if (!onPrepareToRelease())
                {
                    Return = false;
                }
                else
                {
                    // Needs the client's invokeId, so it must run before the manager is shut down
                    // and disposed.
                    dtm.onGuiClosed(applicationControlManager.client.invokeId);
                    m_asyncEventQueue.isQueuingEnabled = false;
                    m_asyncEventQueue.waitForEmptyQueue();
                    applicationControlManager.shutDown();

                    // There is no timeout; this returns only once isShutDown is true. DoEvents
                    // keeps this thread's message queue moving so work posted to it during
                    // shutdown can run.
                    while (!applicationControlManager.isShutDown)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(20);
                    }

                    applicationControlManager.Dispose();
                    m_asyncEventQueue.Dispose();
                    // Runs last, after the manager and queue are disposed.
                    cleanUp();
                }
            }
            catch (Exception exception)
            {
                handleException(exception, "CUdoFdtUserControl.PrepareToRelease");
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoFdtUserControl.PrepareToRelease", new object[] { Return });
            }

            return Return;
        }

        #endregion IDtmActiveXControl methods

        /// <summary>
        /// Gets the setting groups.
        /// </summary>
        /// <returns>The setting groups.</returns>
        public IList<CUdoSettingsGroup> getSettingGroups()
        {
            CUdoSettingsGroup result = new CUdoSettingsGroup("UiSettingsGroup", applyUiSettingsGroup);

            // Index 0 follows the frame, 1 is "deu", 2 is "eng". This must match the item order
            // below and the switch in applyUiSettingsGroup. Any other stored name, or a case
            // difference, maps to 0.
            int usedLanguageSettingValue = 0;
            if (dtm.userDefinedThreeLetterIsoLanguageName == "deu") usedLanguageSettingValue = 1;
            else if (dtm.userDefinedThreeLetterIsoLanguageName == "eng") usedLanguageSettingValue = 2;

            CUdoSettingItem usedLanguageSetting = new CUdoSettingItem(USED_LANGUAGE_SETTING_ENTRY,
                CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString(USED_LANGUAGE_SETTING_ENTRY),
                new TUdoConfigurationComboBoxSettings
                {
                    items = new List<String>() { CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString("LanguageOfControlSystem"), "Deutsch", "English" },
                    selectedIndex = usedLanguageSettingValue
                });

            result.items.Add(usedLanguageSetting);

            return new List<CUdoSettingsGroup>() { result };
        }

        /// <summary>
        /// Applies the UI settings group.
        /// </summary>
        /// <param name="a_sender">The sender.</param>
        private void applyUiSettingsGroup(CUdoSettingsGroup a_sender)
        {
            foreach (var settingsItem in a_sender.items)
            {
                switch (settingsItem.id)
                {
                    case USED_LANGUAGE_SETTING_ENTRY:
                        {
                            TUdoConfigurationComboBoxSettings cbSettings = (TUdoConfigurationComboBoxSettings)settingsItem.value;

                            switch (cbSettings.selectedIndex)
                            {
                                case 1:
                                    // Stored on dtm, which Init reads to choose the language on
                                    // the next start.
                                    dtm.userDefinedThreeLetterIsoLanguageName = "deu";
                                    LanguageManager.SetLanguage("deu");
                                    break;
                                case 2:
                                    dtm.userDefinedThreeLetterIsoLanguageName = "eng";
                                    LanguageManager.SetLanguage("eng");
                                    break;
                                // Index 0 or any unknown index clears the user choice and returns
                                // to the frame's language.
                                default:
                                    dtm.userDefinedThreeLetterIsoLanguageName = String.Empty;
                                    LanguageManager.SetLanguage(dtm.frameThreeLetterIsoLanguageName);
                                    break;
                            }
                        }
                        break;
                }
            }
        }

        #region private methods
        private void cleanUp()
        {
            // Disposal must run on the control's thread. From any other thread it is posted and
            // this call returns before disposal happens.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(cleanUp));
                return;
            }

            if (m_elementHost != null)
            {
                m_elementHost.Dispose();
            }

            base.Dispose();
        }

        #endregion private methods

        /// <summary>
        /// Handles the exception.
        /// </summary>
        protected void handleException(Exception a_exception, string a_traceCat)
        {
            // Always traced. The frame receives only the message text, and only once dtm is known.
            CTracer.traceException(a_traceCat, a_exception);

            // it is possible that an exception occurs before the dtm has been set!
            if (dtm != null)
            {
                dtm.sendErrorToFrameApplication(a_exception.Message);
            }
        }

        #region virtual methods

        /// <summary>
        /// prints the given directory tree node subtree to the frame application.
        /// </summary>
        /// <param name="a_directoryTreeNode">The directory tree node.</param>
        private void printDirectoryTreeNode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            // This control serves as the XML controller, supplying the schema path and the
            // validation flag.
            string documentation = CUdoFdtPrintService.getDtmDocumentationXmlContentForDirectoryTreeNode(a_directoryTreeNode, applicationControlManager, this);

            // Return the complete xml documentation
            dtm.print(documentation);
        }


        #endregion virtual method

        /// <summary>
        /// Sets the element host child to the given FrameworkElement.
        /// </summary>
        /// <param name="a_frameworkElement">The framework element.</param>
        protected void setFrameworkElement(FrameworkElement a_frameworkElement)
        {
            // Replaces whatever child is shown, normally the splash screen.
            m_elementHost.Child = a_frameworkElement;
        }

        #region Control Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Control Dispose

        #region Designer generated Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CUdoFdtUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "CUdoFdtUserControl";
            this.Size = new System.Drawing.Size(658, 548);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
