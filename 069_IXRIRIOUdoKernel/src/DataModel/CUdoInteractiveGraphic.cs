/*
 * Wraps a graphic component that is loaded by reflection from an assembly named in a directory's
 * metadata, and forwards reading, writing, file and stream I/O, language and mode switches to the
 * loaded kernel object. The constructor resolves the assembly's full name through the application
 * info's "StrongNamedAssembliesInfoFile" value and finds the core class, plus an optional separate
 * GUI class given as "core;gui". createFrameworkElement wires the kernel's update callback,
 * creates it and then builds the GUI lazily through sifGui, which also sets the WPF element that
 * show, hide and print work on. The timestamp, data-source and online-mode properties fire their
 * callbacks or events only when the value actually changes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.DataModel
{
	[DebuggerDisplay("SIF Type: {m_IfSIFKernel}")]
	public class CUdoInteractiveGraphic : IDisposable, IUdoInteractiveGraphic
	{
		public event EventHandler beginUpdateFromSIF;
		public event EventHandler endUpdateFromSIF;

		/// <summary>
		/// Returns the kernel built in the constructor; it is null after Dispose.
		/// </summary>
		internal IfSIF4Extended sifKernel
		{
			get
			{
				return m_IfSIFKernel;
			}
		}

		/// <summary>
		/// On first read, a separate GUI type is instantiated, given the kernel as its data core
		/// and filled via updateToSIF; without one, the kernel itself is cast to IfSIF4GUI and
		/// throws InvalidCastException if it lacks that interface. The element stays null when
		/// guiObject is not a FrameworkElement. Later reads return the cached object.
		/// </summary>
		internal IfSIF4GUI sifGui
		{
			get
			{
				if (m_IfSIFGui == null)
				{
					if (m_IfSIFGuiType != null)
					{
						m_IfSIFGui = (IfSIF4GUI) Activator.CreateInstance(m_IfSIFGuiType);
						m_IfSIFGui.IfSIF4DataCore = (IfSIF4DataCore) m_IfSIFKernel;
						m_frameworkElement = m_IfSIFGui.guiObject as FrameworkElement;

						updateToSIF();
					}
					else
					{
						m_IfSIFGui = (IfSIF4GUI) m_IfSIFKernel;
						m_frameworkElement = m_IfSIFGui.guiObject as FrameworkElement;
					}
				}

				return m_IfSIFGui;
			}
		}

		/// <summary>
		/// Both start at MinValue, so the constructor's assignments of MinValue hit the equality
		/// check and fire no callback.
		/// </summary>
		private DateTime m_lastReadDateTime = DateTime.MinValue;
		private DateTime m_lastWrittenDateTime = DateTime.MinValue;

		/// <summary>
		/// Throws ArgumentException when the directory has no graphic, and a general Exception when
		/// the core or GUI class is missing or lacks its interface.
		/// </summary>
		internal CUdoInteractiveGraphic(IBaseDirectoryTreeNode a_directoryTreeNode, IApplicationInfo a_applicationInfo)
		{
			if (!a_directoryTreeNode.treeItemDirectory.hasSIF)
			{
				throw new ArgumentException("The directory does not contain an interactive graphic!");
			}

			m_directory = a_directoryTreeNode.treeItemDirectory;
			m_applicationInfo = a_applicationInfo;
			directoryTreeNodeId = a_directoryTreeNode.id;

			// The cast throws InvalidCastException if the stored value is of another type.
			var l_strongNamedAssembliesInfoFile = (CUdoStrongNamedAssembliesInfoFile) a_applicationInfo.getAdditionalValue("StrongNamedAssembliesInfoFile");
			// The extension is dropped before lookup, so "Foo.dll" is looked up as "Foo".
			var l_fileName = Path.GetFileNameWithoutExtension(m_directory.SIFAssemblyName);
			var l_assembly = Assembly.Load(l_strongNamedAssembliesInfoFile.getFullNameOfAssembly(l_fileName));

			var sifCoreTypeName = m_directory.SIFClassName; // default
			string sifGuiTypeName = null;
			// For "CoreA; GuiA" this gives core "CoreA" and GUI "GuiA"; text after a second
			// semicolon is ignored.
			if (sifCoreTypeName.Contains(";"))
			{
				var words = m_directory.SIFClassName.Split(';');
				sifCoreTypeName = words[0].Trim();
				sifGuiTypeName = words[1].Trim();
			}

			// Matches only the simple class name, so the first class with that name in any
			// namespace is taken.
			var l_sifType = l_assembly.GetTypes().Where(type => type.IsClass && type.Name == sifCoreTypeName).FirstOrDefault();
			if (l_sifType != null)
			{
				// The interface is checked by name, not by type identity.
				if (l_sifType.GetInterfaces().Any(interf => interf.Name == "IfSIF4Extended"))
				{
					m_IfSIFKernel = (IfSIF4Extended) Activator.CreateInstance(l_sifType);
					// Callbacks are still unassigned here, so setting the source fires nothing.
					dataSource = TParameterDataSource.IP;
					this.lastReadDateTime = DateTime.MinValue;
					this.lastWrittenDateTime = DateTime.MinValue;
				}
				else
				{
					throw new Exception(String.Format("Das SIF '{0}' in '{1}' konnte nicht gefunden werden!", sifCoreTypeName, m_directory.SIFAssemblyName));
				}
			}
			else
			{
				throw new Exception(String.Format("Das SIF '{0}' in '{1}' konnte nicht gefunden werden!", sifCoreTypeName, m_directory.SIFAssemblyName));
			}

			// The GUI type is only stored here and is instantiated on the first read of sifGui.
			if (sifGuiTypeName != null)
			{
				var l_sifGuiType = l_assembly.GetTypes().Where(type => type.IsClass && type.Name == sifGuiTypeName).FirstOrDefault();
				if (l_sifGuiType != null)
				{
					if (l_sifGuiType.GetInterfaces().Any(interf => interf.Name == "IfSIF4GUI"))
					{
						m_IfSIFGuiType = l_sifGuiType;
					}
					else
					{
						throw new Exception(String.Format("Das SIF-Oberflächenelement '{0}' in '{1}' konnte nicht gefunden werden!", sifGuiTypeName, m_directory.SIFAssemblyName));
					}
				}
				else
				{
					throw new Exception(String.Format("Das SIF-Oberflächenelement '{0}' in '{1}' konnte nicht gefunden werden!", sifGuiTypeName, m_directory.SIFAssemblyName));
				}
			}
		}

		/// <summary>
		/// Assigned to the kernel's WM_UpdateEvent in createFrameworkElement; it brackets the
		/// kernel pull between the begin and end events and passes on the kernel's sender and
		/// arguments.
		/// </summary>
		private void updateFromSIFEvent(EventArgs a_eventArgs, Object a_sender)
		{
			if (beginUpdateFromSIF != null)
			{
				beginUpdateFromSIF(a_sender, a_eventArgs);
			}

			if (m_IfSIFKernel != null)
			{
				m_IfSIFKernel.updateFromSIF(m_directory.getSIFUpdateFromSIFParams(), m_applicationInfo);
			}

			if (endUpdateFromSIF != null)
			{
				endUpdateFromSIF(a_sender, a_eventArgs);
			}
		}

		/// <summary>
		/// Fields are set to null, so a repeated call finds nothing to dispose.
		/// </summary>
		public void Dispose()
		{
			if (m_IfSIFKernel != null)
			{
				m_IfSIFKernel.Dispose();
				m_IfSIFKernel = null;
			}

			if (m_IfSIFGui != null)
			{
				m_IfSIFGui.Dispose();
				m_IfSIFGui = null;
			}
		}

		[DebuggerStepThrough]
		public bool checkModified()
		{
			return (m_IfSIFKernel.checkModified());
		}

		public TParameterDataSource dataSource
		{
			get
			{
				return m_dataSource;
			}
			set
			{
				// Equal values return early, so the callback fires only on a real change.
				if (value == m_dataSource)
				{
					return;
				}

				m_dataSource = value;

				if (onDataSourceChangedAction != null)
				{
					onDataSourceChangedAction();
				}
			}
		}

		public Int32 directoryTreeNodeId
		{
			get;
			private set;
		}

		[DebuggerStepThrough]
		public void exportToDataSet(CTurboDataSet a_dataSet)
		{
			m_IfSIFKernel.exportToDataSet(a_dataSet);
		}

		/// <summary>
		/// Reading sifGui may create the GUI here, which also runs updateToSIF.
		/// </summary>
		[DebuggerStepThrough]
		public Size getMinPrintSize()
		{
			return (Size) sifGui.getMinPrintSize();
		}

		[DebuggerStepThrough]
		public int getReadItemCount()
		{
			return m_IfSIFKernel.getReadItemCount();
		}

		[DebuggerStepThrough]
		public int getWriteItemCount()
		{
			return m_IfSIFKernel.getWriteItemCount();
		}

		/// <summary>
		/// Does nothing before the element exists or when it is collapsed; Hidden, unlike
		/// Collapsed, keeps the element's layout space.
		/// </summary>
		public void hide()
		{
			if (m_frameworkElement == null)
			{
				return;
			}

			if (m_frameworkElement.Visibility == Visibility.Collapsed)
			{
				return;
			}

			sifGui.hide();

			m_frameworkElement.Visibility = Visibility.Hidden;
		}

		public bool isOnlineModeEnabled
		{
			get
			{
				return m_isOnlineModeEnabled;
			}
			// Changed only through setOperatingMode; the event fires only when the flag flips.
			private set
			{
				if (value != m_isOnlineModeEnabled)
				{
					m_isOnlineModeEnabled = value;

					if (OnlineModeEnabledChanged != null)
					{
						OnlineModeEnabledChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		private bool m_isOnlineModeEnabled;

		public DateTime lastReadDateTime
		{
			get
			{
				return m_lastReadDateTime;
			}
			set
			{
				// The callback fires only when the time differs from the stored one.
				if (value == m_lastReadDateTime)
				{
					return;
				}

				m_lastReadDateTime = value;

				if (onLastReadDateTimeChangedAction != null)
				{
					onLastReadDateTimeChangedAction();
				}
			}
		}

		public DateTime lastWrittenDateTime
		{
			get
			{
				return m_lastWrittenDateTime;
			}
			set
			{
				// The callback fires only when the time differs from the stored one.
				if (value == m_lastWrittenDateTime)
				{
					return;
				}

				m_lastWrittenDateTime = value;

				if (onLastWrittenDateTimeChangedAction != null)
				{
					onLastWrittenDateTimeChangedAction();
				}
			}
		}

		public Action onDataSourceChangedAction
		{
			get;
			set;
		}

		public Action onLastReadDateTimeChangedAction
		{
			get;
			set;
		}

		public Action onLastWrittenDateTimeChangedAction
		{
			get;
			set;
		}

		public event EventHandler OnlineModeEnabledChanged;

		/// <summary>
		/// Collapsed graphics are skipped while hidden ones still print; the element must already
		/// exist from sifGui.
		/// </summary>
		public void print(System.Windows.Media.DrawingContext a_drawingContext, System.Windows.Rect a_Rect)
		{
			if (m_frameworkElement.Visibility == Visibility.Collapsed)
			{
				return;
			}

			sifGui.print(a_drawingContext, a_Rect);
		}

		public bool requiresParentDirectoryDataForReading
		{
			get
			{
				return m_IfSIFKernel.requiresParentDirectoryDataForReading;
			}
		}

		/// <summary>
		/// The element is put into the container even when already visible; otherwise the language
		/// is refreshed and the GUI shown before it becomes visible.
		/// </summary>
		public void show(System.Windows.Controls.ContentControl a_ContainerControl)
		{
			a_ContainerControl.Content = m_frameworkElement;

			if (m_frameworkElement.Visibility == Visibility.Visible)
			{
				return;
			}

			m_IfSIFKernel.setLanguage(m_applicationInfo.language);

			sifGui.show();

			m_frameworkElement.Visibility = Visibility.Visible;
		}

		[DebuggerStepThrough]
		public void updateFromSIF()
		{
			m_IfSIFKernel.updateFromSIF(m_directory.getSIFUpdateFromSIFParams(), m_applicationInfo);
		}

		[DebuggerStepThrough]
		public void updateToSIF()
		{
			m_IfSIFKernel.setLanguage(m_applicationInfo.language);
			m_IfSIFKernel.updateToSIF(m_directory.getSIFUpdateToSIFParams(), m_applicationInfo);

			// After pushing data, online mode gives POLLING and offline gives IP; a change fires
			// onDataSourceChangedAction.
			dataSource = isOnlineModeEnabled ? TParameterDataSource.POLLING : TParameterDataSource.IP;
		}

		/// <summary>
		/// A second call is traced as an error and ignored. The language and update handler are set
		/// before create, and the GUI is built only after create, so a separate GUI type receives
		/// updateToSIF on a created kernel.
		/// </summary>
		internal void createFrameworkElement()
		{
			if (m_frameworkElement != null)
			{
				CTracer.traceError("CUdoInteractiveGraphic.create", "Interactive graphic of directory \"" + m_directory.name + "\" cannot be created twice!");
				return;
			}

			m_IfSIFKernel.setLanguage(m_applicationInfo.language);

			m_IfSIFKernel.WM_UpdateEvent = updateFromSIFEvent;
			m_IfSIFKernel.create(m_directory.getSIFCreateParams(), m_applicationInfo);

			if (sifGui == null)
			{
				return; // nothing to do
			}

			// A null element after GUI creation means guiObject was not a WPF FrameworkElement.
			if (m_frameworkElement == null)
			{
				throw new NotSupportedException("WinForms SIFs are not supported!");
			}

			// hide, to avoid painting the incomplete graphic
			m_frameworkElement.Visibility = Visibility.Hidden;
		}

		/// <summary>
		/// Returns the kernel's errorEnum right after the read, giving the status of this call.
		/// </summary>
		[DebuggerStepThrough]
		internal RWParameterErrorEnum read(progressDelegate a_progressDelegate)
		{
			m_IfSIFKernel.read(m_directory.getSIFReadParams(), m_applicationInfo, a_progressDelegate);
			return m_IfSIFKernel.errorEnum;
		}

		[DebuggerStepThrough]
		internal void readFromFile(CTroFile a_troFile)
		{
			m_IfSIFKernel.readFromFile(a_troFile);
		}

		[DebuggerStepThrough]
		internal void readFromStream(Stream a_stream)
		{
			m_IfSIFKernel.readFromStream(a_stream);
		}

		[DebuggerStepThrough]
		internal void reinitialize()
		{
			m_IfSIFKernel.reinitialize();
		}

		[DebuggerStepThrough]
		internal void setCommunication(IClientConnection a_clientConnection)
		{
			m_IfSIFKernel.setCommunication(a_clientConnection);
		}

		/// <summary>
		/// The kernel switches first, then the flag updates and may raise OnlineModeEnabledChanged;
		/// dataSource follows only at the next updateToSIF.
		/// </summary>
		[DebuggerStepThrough]
		internal void setOperatingMode(bool a_bOnline)
		{
			m_IfSIFKernel.setOperatingMode(a_bOnline);

			isOnlineModeEnabled = a_bOnline;
		}

		[DebuggerStepThrough]
		internal RWParameterErrorEnum write(progressDelegate a_progressDelegate)
		{
			// Returns the kernel's errorEnum right after the write, giving the status of this
			// call.
			m_IfSIFKernel.write(m_directory.getSIFWriteParams(), m_applicationInfo, a_progressDelegate);
			return m_IfSIFKernel.errorEnum;
		}

		[DebuggerStepThrough]
		internal void writeToFile(CTroFile a_troFile)
		{
			m_IfSIFKernel.writeToFile(a_troFile);
		}

		[DebuggerStepThrough]
		internal void writeToStream(Stream a_stream)
		{
			m_IfSIFKernel.writeToStream(a_stream);
		}

		private IXRIRIO.CoreObjects.IApplicationInfo m_applicationInfo;
		private IXRIRIO.TV4Interfaces.TParameterDataSource m_dataSource;
		private IXRIRIO.CoreObjects.IBaseDirectory m_directory;
		/// <summary>
		/// Set only when sifGui first creates the GUI.
		/// </summary>
		private FrameworkElement m_frameworkElement = null;
		private IfSIF4Extended m_IfSIFKernel = null;
		private IfSIF4GUI m_IfSIFGui = null;
		/// <summary>
		/// Stays null when the class name has no ";" part, so the kernel then serves as its own
		/// GUI.
		/// </summary>
		private Type m_IfSIFGuiType = null;
	}
}
