/*
 * Base WinForms control that a frame application loads as a DTM ActiveX control, hosting WPF
 * content in an ElementHost. Init checks the DTM, shows a splash screen and parses the function
 * call XML to get the function id. It then builds the application control manager and view model,
 * picks the UI language and queues the subclass's onInit. PrepareToRelease lets the subclass veto,
 * then tells the DTM, drains the event queue, waits for shutdown and disposes everything. The
 * control also acts as XML controller for parsing and as settings provider for a language choice
 * stored on the DTM.
 */
namespace IXRIRIO.Udo.Fdt.UserInterface
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Globalization;
	using System.IO;
	using System.Runtime.Remoting;
	using System.Windows;
	using System.Windows.Forms;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;
	using System.Xml;
	
	using Jigfdt.Fdt100;

	using IXRIRIO.BaseResourceManager;
	using IXRIRIO.Common;
	using IXRIRIO.Common.Collections;
	using IXRIRIO.Common.Controls;
	using IXRIRIO.Common.Diagnostics;
	using IXRIRIO.CommonWPFControls;
	using IXRIRIO.CoreObjects;
	using IXRIRIO.Udo.BaseInterfacesAndTypes;
	using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
	using IXRIRIO.Udo.Fdt.Kernel;
	using IXRIRIO.Udo.Fdt.UserInterface.Xml;
	using IXRIRIO.Udo.Kernel;
	using IXRIRIO.Udo.Kernel.DataModel;
	using IXRIRIO.Udo.UserInterface;
	using IXRIRIO.Udo.UserInterface.Controls;
	using IXRIRIO.Udo.UserInterface.ViewModels;

	public abstract class CUdoFdtUserControl : UserControl, IDtmActiveXControl, IUdoFdtXmlController, IUdoSettingsProvider
	{
		private const string USED_LANGUAGE_SETTING_ENTRY = "UsedLanguageSettingEntry";
		private CUdoApplicationControlManager m_applicationControlManager;
		private System.Windows.Forms.Integration.ElementHost m_elementHost;
		private CAsyncEventQueue m_asyncEventQueue = new CAsyncEventQueue("CUdoBaseFdtUserControl.m_asyncEventQueue");
		private CUdoFdtConfigFile m_configFile;
		private CUdoContentHostViewModel m_contentHostViewModel;
		private CUdoFdtRemoteCoreDtm m_dtm;
		private int m_functionId;
		private CSplashScreen m_splashScreen;
		private IContainer components;
		
		public CUdoFdtUserControl()
		{
			// Reads UdoFdtConfig.xml from the subclass-supplied assembly path; its flags control
			// debugger launch, debugging and XML validation.
			m_configFile = CUdoFdtConfigFile.loadFromXml(Path.Combine(executingAssemblyPath, "UdoFdtConfig.xml"));

			if (m_configFile.launchDebuggerInFdtUserInterfaceKernel)
			{
				System.Diagnostics.Debugger.Launch();
			}

			CUdoFdtRemotingChannel.InitializeFdtRemoting();

			InitializeComponent();

			// Templates are expected under Xml/Templates below the assembly path.
			xmlTemplatePath = Path.Combine(executingAssemblyPath, Path.Combine("Xml", "Templates"));
		}

		#region IDtmActiveXControl Members

		/// <summary>
		/// Returns true only if every step through queuing onInit succeeds; any exception is
		/// traced, its message is sent to the frame, and false is returned.
		/// </summary>
		public bool Init(string a_invokeId, string a_functionCall, IDtm a_dtm)
		{
			CTracer.traceMethodBegin("CUdoFdtUserControl.Init", a_invokeId, a_functionCall);

			bool bResult = false;

			try
			{
				// The DTM must be a CUdoFdtRemoteCoreDtm, directly or through a proxy; otherwise
				// Init fails with the localized RemotingFailure message.
				m_dtm = a_dtm as CUdoFdtRemoteCoreDtm;

				if (m_dtm == null)
				{
					throw new ArgumentException(CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString("RemotingFailure"));
				}

				m_elementHost = new System.Windows.Forms.Integration.ElementHost
								{
									Dock = DockStyle.Fill
								};
				Controls.Add(m_elementHost);

				// Shared resource dictionary supplying the splash screen's progress bar height and
				// font style.
				var commonResourceDictionary = new ResourceDictionary
											   {
												   Source = new Uri("pack://application:,,,/IXRIRIO.Udo.UserInterface.Resources.v1.2.0;v1.2.0.6612;A26529767EDCB53E;component/UdoUserInterfaceResourceDictionary.xaml")
											   };
				
				m_splashScreen = new CSplashScreen
								 {
									 imageSource = new BitmapImage(new Uri(m_dtm.splashScreenImageFullFileName)),
									 progressBarHeight = (double)commonResourceDictionary["UdoDefaultControlHeight"],
									 text = CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString("LoadingUserInterfaceText"),
									 textStyle = (Style)commonResourceDictionary["UdoFontStyle"]
								 };
				// The splash screen stays visible until setFrameworkElement puts the content host
				// in its place.
				m_elementHost.Child = m_splashScreen;

				// Parsing uses this control as XML controller, so the schema path comes from the
				// DTM and validation from the config file.
				m_functionId = CDtmFunctionCallXmlNodeInfo.parse(a_functionCall, this).functionId;

				// The last argument is true only when the function id is not 0x7ffffffe and the
				// DTM reports communication as set.
				m_applicationControlManager = new CUdoApplicationControlManager(a_invokeId,
																				executingAssemblyPath,
																				new CWPFInvokeWrapper(m_splashScreen),
																				m_asyncEventQueue,
																				(m_functionId != 0x7ffffffe) && m_dtm.isCommunicationSet);

				m_applicationControlManager.deviceTagUsedByFrame = m_dtm.deviceTagUsedByFrame;
				m_applicationControlManager.dtmInfo = m_dtm.dtmInfo;
				m_applicationControlManager.isDebuggingEnabled = m_configFile.isDebuggingEnabled;
				m_applicationControlManager.printDirectoryAction = printDirectoryTreeNode;
				m_applicationControlManager.userLevel = m_dtm.dtmUserLevel;
				m_applicationControlManager.settingsProvidersList.Add(this);

				// Makes the manager and its strong-named assembly info file reachable through the
				// subclass's database.
				database.setAdditionalValue("kernelcontrolmanager", m_applicationControlManager);
				database.setAdditionalValue("StrongNamedAssembliesInfoFile", m_applicationControlManager.strongNamedAssemblyInfoFile);

				m_contentHostViewModel = new CUdoContentHostViewModel(m_applicationControlManager);

				// The language changes only for a proxied DTM. A user-defined language wins;
				// otherwise the frame's language is applied if it differs, ignoring case, from the
				// current one.
				if (RemotingServices.IsTransparentProxy(m_dtm))
				{
					if (!string.IsNullOrEmpty(m_dtm.userDefinedThreeLetterIsoLanguageName))
					{
						CLanguageManager.setLanguage(m_dtm.userDefinedThreeLetterIsoLanguageName);
					}
					else if (!string.IsNullOrEmpty(m_dtm.frameThreeLetterIsoLanguageName))
					{
						string sFrameThreeLetterIsoLanguageName = m_dtm.frameThreeLetterIsoLanguageName;

						if (string.Compare(CLanguageManager.currentThreeLetterIsoLanguageName, sFrameThreeLetterIsoLanguageName, true, CultureInfo.CurrentCulture) != 0)
						{
							CLanguageManager.setLanguage(sFrameThreeLetterIsoLanguageName);
						}
					}
				}

				// onInit runs asynchronously, so Init returns before the server connection is
				// made.
				m_applicationControlManager.asyncActionQueue.beginInvoke(new Action(onInit));

				bResult = true;
			}
			catch (Exception exc)
			{
				handleException(exc, "CUdoFdtUserControl.Init");
			}
			finally
			{
				CTracer.traceMethodEnd("CUdoFdtUserControl.Init", bResult);
			}

			return bResult;
		}

		/// <summary>
		/// If onPrepareToRelease returns false, nothing is released and false is returned.
		/// </summary>
		public bool PrepareToRelease()
		{
			CTracer.traceMethodBegin("CUdoFdtUserControl.PrepareToRelease");

			bool bResult = true;

			try
			{
				if (!onPrepareToRelease())
				{
					bResult = false;
				}
				else
				{
					m_dtm.onGuiClosed(m_applicationControlManager.client.invokeId);
					// New events are refused first, then the queued ones are drained, before the
					// manager shuts down.
					m_asyncEventQueue.isQueuingEnabled = false;
					m_asyncEventQueue.waitForEmptyQueue();
					m_applicationControlManager.shutDown();

					// Pumps WinForms messages every 20 ms while waiting, so shutdown work that
					// needs this thread's message loop can finish.
					while (!m_applicationControlManager.isShutDown)
					{
						System.Windows.Forms.Application.DoEvents();
						System.Threading.Thread.Sleep(20);
					}

					// Disposal happens only after shutdown has completed.
					m_applicationControlManager.Dispose();
					m_asyncEventQueue.Dispose();
					cleanUp();
				}
			}
			catch (Exception exc)
			{
				handleException(exc, "CUdoFdtUserControl.PrepareToRelease");
			}
			finally
			{
				CTracer.traceMethodEnd("CUdoFdtUserControl.PrepareToRelease", bResult);
			}

			return bResult;
		}

		#endregion

		#region IUdoFdtXmlController Members

		public Guid commObjectsDicGuid
		{
			// Any read throws NotSupportedException.
			get { throw new NotSupportedException(); }
		}

		public bool isXmlValidationEnabled
		{
			get { return m_configFile.isXmlValidationEnabled; }
		}

		public string xmlSchemaPath
		{
			get { return m_dtm.xmlSchemaPath; }
		}

		public string xmlTemplatePath { get; private set; }

		#endregion

		#region IUdoSettingsProvider Members

		/// <summary>
		/// The combo lists three entries: index 0 follows the control system's language, 1 is
		/// German ("deu"), 2 is English ("eng"). Any other stored value, including empty,
		/// preselects 0.
		/// </summary>
		public System.Collections.Generic.IList<CUdoSettingsGroup> getSettingGroups()
		{
			CUdoSettingsGroup uiSettings = new CUdoSettingsGroup("UiSettingsGroup", applyUiSettingsGroup);
			int nSelectedIndex = 0;
			const string strGerman = "deu";
			const string strEnglish = "eng";

			if (m_dtm.userDefinedThreeLetterIsoLanguageName == strGerman)
			{
				nSelectedIndex = 1;
			}
			else if (m_dtm.userDefinedThreeLetterIsoLanguageName == strEnglish)
			{
				nSelectedIndex = 2;
			}

			CUdoSettingItem uiSettingItem = new CUdoSettingItem
												(USED_LANGUAGE_SETTING_ENTRY,
												 CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString(USED_LANGUAGE_SETTING_ENTRY),
												 new TUdoConfigurationComboBoxSettings
												 {
													 items = new System.Collections.Generic.List<string> { CUdoFdtUserInterfaceResources.LANGUAGE_MANAGER.getString("LanguageOfControlSystem"), "Deutsch", "English" },
													 selectedIndex = nSelectedIndex
												 });

			uiSettings.items.Add(uiSettingItem);
			
			return new System.Collections.Generic.List<CUdoSettingsGroup> { uiSettings };
		}

		/// <summary>
		/// Only the language item is handled; items with other ids are ignored.
		/// </summary>
		private void applyUiSettingsGroup(CUdoSettingsGroup a_sender)
		{
			foreach (CUdoSettingItem item in a_sender.items)
			{
				switch (item.id)
				{
					case USED_LANGUAGE_SETTING_ENTRY:
						var config = (TUdoConfigurationComboBoxSettings)item.value;

						const string strGerman = "deu";
						const string strEnglish = "eng";

						// Indexes 1 and 2 store the code on the DTM and switch to it; any other
						// index clears the user choice and falls back to the frame's language.
						switch (config.selectedIndex)
						{
							case 1:
								m_dtm.userDefinedThreeLetterIsoLanguageName = strGerman;
								CLanguageManager.setLanguage(strGerman);
								break;
							case 2:
								m_dtm.userDefinedThreeLetterIsoLanguageName = strEnglish;
								CLanguageManager.setLanguage(strEnglish);
								break;
							default:
								m_dtm.userDefinedThreeLetterIsoLanguageName = string.Empty;
								CLanguageManager.setLanguage(m_dtm.frameThreeLetterIsoLanguageName);
								break;
						}

						break;
				}
			}
		}

		#endregion
		
		protected IXRIRIO.Udo.UserInterface.CUdoApplicationControlManager applicationControlManager
		{
			get { return m_applicationControlManager; }
		}

		protected abstract CUdoDatabase database { get; }

		protected virtual EUdoCharacterCasings characterCasing { get { return EUdoCharacterCasings.UDO_CHARACTER_CASING_ORIGINAL; } }

		protected CUdoFdtConfigFile configFile
		{
			get { return m_configFile; }
		}

		protected CUdoContentHostViewModel contentHostViewModel
		{
			get { return m_contentHostViewModel; }
		}

		protected CUdoFdtRemoteCoreDtm dtm
		{
			get { return m_dtm; }
		}

		protected abstract string executingAssemblyPath { get; }

		protected int functionId
		{
			get { return m_functionId; }
		}

		protected abstract void onInit();

		protected abstract bool onPrepareToRelease();

		protected CSplashScreen splashScreen
		{
			get { return m_splashScreen; }
		}

		private void cleanUp()
		{
			// Called off the UI thread, cleanup is posted with BeginInvoke and runs later.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new Action(cleanUp));
				return;
			}

			if (m_elementHost != null)
			{
				m_elementHost.Dispose();
			}

			Dispose();
		}

		/// <summary>
		/// Traces the exception and, once a DTM is known, forwards its message to the frame
		/// application.
		/// </summary>
		protected void handleException(Exception a_exception, string a_traceCat)
		{
			CTracer.traceException(a_traceCat, a_exception);

			if (m_dtm != null)
			{
				m_dtm.sendErrorToFrameApplication(a_exception.Message);
			}
		}

		/// <summary>
		/// Installed as the manager's printDirectoryAction; builds documentation XML for the node
		/// and hands it to the DTM for printing.
		/// </summary>
		private void printDirectoryTreeNode(IBaseDirectoryTreeNode a_directoryTreeNode)
		{
			string strXmlContent = CUdoFdtPrintService.getDtmDocumentationXmlContentForDirectoryTreeNode(a_directoryTreeNode,
																										 m_applicationControlManager,
																										 this);
			m_dtm.print(strXmlContent);
		}

		/// <summary>
		/// Requires Init to have created the element host.
		/// </summary>
		protected void setFrameworkElement(FrameworkElement a_frameworkElement)
		{
			m_elementHost.Child = a_frameworkElement;
		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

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
