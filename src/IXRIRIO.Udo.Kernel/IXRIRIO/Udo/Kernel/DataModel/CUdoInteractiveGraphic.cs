using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using System.Diagnostics;
using System.Windows.Media;
using IXRIRIO.Common;

namespace IXRIRIO.Udo.Kernel.DataModel
{
	/// <summary>
	/// Represent interactive graphics which run on client or server side.
	/// </summary>
    [DebuggerDisplay("SIF Type: {m_IfSIFKernel}")]
    public class CUdoInteractiveGraphic : IDisposable, IUdoInteractiveGraphic
    {
        IXRIRIO.CoreObjects.IApplicationInfo m_applicationInfo;
        TParameterDataSource m_dataSource;
        IBaseDirectory m_directory;  //  indicating the SIF to use via the directory itself.

        private FrameworkElement m_frameworkElement;  // framework element holding the SIF GUI
        private IfSIF4DataCore m_IfSIFKernel;
        private IfSIF4GUI m_IfSIFGui;
        private Type m_IfSIFGuiType;

        /// <summary>
        /// A flag that shows if the PC is online (aka connected to a controller.)
        /// </summary>
        private bool m_isOnlineModeEnabled = false;


        
        public event EventHandler beginUpdateFromSIF;
        public event EventHandler endUpdateFromSIF;

        internal IfSIF4DataCore sifKernel
        {
            get
            {
                return m_IfSIFKernel;
            }
        }

        internal IfSIF4GUI sifGui
        {
            get
            {
                if (m_IfSIFGui == null)
                {
                    if (m_IfSIFGuiType != null)
                    {
                        // The GUI type is created lazily on first access, so a SIF with a separate
                        // GUI class gets its GUI object only when sifGui is first read. Its kernel
                        // is wired in before updateToSIF runs, so the new GUI starts from the
                        // current directory data.
                        m_IfSIFGui = (IfSIF4GUI)Activator.CreateInstance(this.m_IfSIFGuiType);
                        m_IfSIFGui.IfSIF4DataCore = m_IfSIFKernel;
                        // The "as" cast leaves m_frameworkElement null when guiObject is not a WPF
                        // FrameworkElement; createFrameworkElement treats that case as
                        // unsupported.
                        m_frameworkElement = m_IfSIFGui.guiObject as FrameworkElement;

                        this.updateToSIF();
                    }
                    else
                    {
                        // Without a separate GUI type the kernel itself is used as IfSIF4GUI; if the
                        // kernel class does not implement that interface, sifGui stays null
                        // (non-GUI SIF).
                        m_IfSIFGui = m_IfSIFKernel as IfSIF4GUI;
                        if (m_IfSIFGui != null)
                            m_frameworkElement = m_IfSIFGui.guiObject as FrameworkElement;
                    }
                }

                return m_IfSIFGui;
            }
        }

        DateTime _lastReadDateTime = DateTime.MinValue;
        DateTime _lastWrittenDateTime = DateTime.MinValue;


        internal CUdoInteractiveGraphic( IXRIRIO.CoreObjects.IBaseDirectoryTreeNode a_directoryTreeNode, IXRIRIO.CoreObjects.IApplicationInfo a_applicationInfo )
        {
            if ( !a_directoryTreeNode.treeItemDirectory.hasSIF )
            {
                throw new ArgumentException( "The directory does not contain an interactive graphic!" );
            }

            this.m_directory = a_directoryTreeNode.treeItemDirectory;
            this.m_applicationInfo = a_applicationInfo;
            CUdoStrongNamedAssembliesInfoFile strongNamedFiles = (CUdoStrongNamedAssembliesInfoFile)a_applicationInfo.getAdditionalValue( "StrongNamedAssembliesInfoFile" );

            directoryTreeNodeId = a_directoryTreeNode.id;


            // try to load the interactive graphic
            var loadAssemblyName = System.IO.Path.GetFileNameWithoutExtension( m_directory.SIFAssemblyName );
            var assembly = System.Reflection.Assembly.Load( strongNamedFiles.getFullNameOfAssembly( loadAssemblyName, true ) );
            string sifCoreTypeName = m_directory.SIFClassName;
            string sifGuiTypeName = null;
            // SIFClassName holds either "CoreType" or "CoreType;GuiType". Only the first two parts
            // are used, each trimmed, so "Core ; Gui" yields "Core" and "Gui".
            if( sifCoreTypeName.Contains( ";" ) )
            {
                sifCoreTypeName = m_directory.SIFClassName.Split( new char[] { ';' } )[0].Trim();
                sifGuiTypeName = m_directory.SIFClassName.Split( new char[] { ';' } )[1].Trim();
            }

            // load SIF Core (server, kernel)
            Type coreType = assembly.GetTypes().Where( type => type.IsClass && ( type.Name == sifCoreTypeName ) ).FirstOrDefault();
            // The interface is matched by simple name, not by type identity, so a same-named
            // interface from another assembly also passes this check.
            if ( coreType != null && coreType.GetInterface( "IfSIF4DataCore" ) != null )
            {
                m_IfSIFKernel = (IfSIF4DataCore)Activator.CreateInstance( coreType );

                // These run after the kernel exists; the setters raise their change actions only
                // if the value differs from the current one, and no actions can be attached yet
                // while the constructor runs.
                this.dataSource = TParameterDataSource.None;
                this.lastReadDateTime = DateTime.MinValue;
                this.lastWrittenDateTime = DateTime.MinValue;
            }
            else
            {
                throw new Exception( "Das SIF '" + sifCoreTypeName + "' in '" + m_directory.SIFAssemblyName + "' konnte nicht gefunden werden!" );
            }

            // load SIF GUI
            if ( sifGuiTypeName != null )
            {
                Type guiType = assembly.GetTypes().Where( type => type.IsClass && ( type.Name == sifGuiTypeName ) ).FirstOrDefault();
                // The GUI type is only recorded here; it is instantiated later by the sifGui
                // getter. The early return skips the throw below.
                if ( guiType != null && guiType.GetInterfaces().Any( interf => interf.Name == "IfSIF4GUI" ) )
                {
                    this.m_IfSIFGuiType = guiType;
                    return;
                }
                throw new Exception( "Das SIF-Oberflächenelement '" + sifGuiTypeName + "' in '" + m_directory.SIFAssemblyName + "' konnte nicht gefunden werden!" );
            }
        }



        /// <summary>
        /// Event handler called from SIF if SIF-GUI requests update to SIF-Kernel (SIF-Kernel updates from SIF).
        /// </summary>
        /// <param name="a_eventArgs">Arguments to event</param>
        /// <param name="a_sender">Sender of event</param>
        private void updateFromSIFEvent( EventArgs a_eventArgs, object a_sender )
        {
            // The begin event is raised even when the kernel has already been disposed, so
            // listeners always see a matched begin/end pair.
            if (beginUpdateFromSIF != null)
                beginUpdateFromSIF(a_sender, a_eventArgs);

            if ( m_IfSIFKernel != null )
            {
                m_IfSIFKernel.updateFromSIF(this.m_directory.getSIFUpdateFromSIFParams(), this.m_applicationInfo);
            }

            if (endUpdateFromSIF != null)
                endUpdateFromSIF(a_sender, a_eventArgs);
        }



        //
        //  SIF members
        //


        /// <summary>
        /// Close the UDO and all its used resources.
        /// </summary>
        public void Dispose()
        {
            // dispose SIF
            if ( m_IfSIFKernel != null )
            {
                ((IDisposable)m_IfSIFKernel).Dispose();
                // Nulling the fields makes a second Dispose call a no-op, but any later member
                // that uses the kernel will then throw NullReferenceException.
                m_IfSIFKernel = null;
            }
            if ( m_IfSIFGui != null )
            {
                ((IDisposable)m_IfSIFGui).Dispose();
                m_IfSIFGui = null;
            }
        }


        /// <summary>
        /// Checks if the underlying SIF has been modified.
        /// </summary>
        /// <returns><b>true</b> if the SIF was modified since last HCF update, else <b>false</b>.</returns>
        [DebuggerStepThrough]
        public bool checkModified()
        {
            return m_IfSIFKernel.checkModified();
        }


        /// <summary>
        /// Source of the current parameter data.
        /// </summary>
        public TParameterDataSource dataSource
        {
            get
            {
                return this.m_dataSource;
            }
            set
            {
                // Assigning the current value is ignored, so onDataSourceChangedAction fires only
                // on a real change.
                if ( value == this.m_dataSource )
                    return;
                this.m_dataSource = value;
                if ( onDataSourceChangedAction != null )
                    onDataSourceChangedAction();
            }
        }

        /// <summary>
        /// Get the Id of the data model directory tree node.
        /// </summary>
        public int directoryTreeNodeId
        {
            get;
            private set;
        }


        /// <summary>
        /// Write the SIF data to a data set.
        /// </summary>
        [DebuggerStepThrough]
        public void exportToDataSet( 
            CTurboDataSet a_dataSet )
        {
            m_IfSIFKernel.exportToDataSet( a_dataSet );
        }


        /// <summary>
        /// Returns the minimum print size.
        /// </summary>
        [DebuggerStepThrough]
        public System.Windows.Size getMinPrintSize()
        {
            return (System.Windows.Size)this.sifGui.getMinPrintSize();
        }


        /// <summary>
        /// Get the number of items to read.
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public int getReadItemCount()
        {
            return m_IfSIFKernel.getReadItemCount();
        }


        /// <summary>
        /// Get the number of items to write.
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public int getWriteItemCount()
        {
            return m_IfSIFKernel.getWriteItemCount();
        }


        /// <summary>
        /// If the SIF offers a SIF-GUI: hide the GUI that is currently displayed.
        /// </summary>
        public void hide()
        {
            // A null element means either no GUI or createFrameworkElement has not run, so there
            // is nothing to hide.
            if ( m_frameworkElement == null )
                return;

            if ( m_frameworkElement.Visibility == Visibility.Collapsed )
                return; // SIF-Dialog is not available/already closed.
            
            // The GUI's own hide runs before the element is collapsed; the collapsed state is what
            // later calls check to decide whether the GUI is shown.
            sifGui.hide();

            m_frameworkElement.Visibility = Visibility.Collapsed;
        }


        /// <summary>
        /// Flag that shows if the PC is online (connected to a controller.)
        /// </summary>
        public Boolean isOnlineModeEnabled
        {
            private set
            {
                // OnlineModeEnabledChanged is raised only when the flag actually flips, so
                // repeated setOperatingMode calls with the same value stay silent.
                if ( value != this.m_isOnlineModeEnabled )
                {
                    this.m_isOnlineModeEnabled = value;

                    if ( this.OnlineModeEnabledChanged != null )
                        this.OnlineModeEnabledChanged( this, EventArgs.Empty );
                }
            }
            get
            {
                return this.m_isOnlineModeEnabled;
            }
        }


        /// <summary>
        /// Last time the parameter data was read from controller.
        /// </summary>
        public DateTime lastReadDateTime
        {
            get
            {
                return _lastReadDateTime;
            }
            set
            {
                // Equal timestamps are ignored, so the change action fires only when the time
                // really changes.
                if ( value == _lastReadDateTime )
                    return;
                _lastReadDateTime = value;
                if ( onLastReadDateTimeChangedAction != null )
                    onLastReadDateTimeChangedAction();
            }
        }


        /// <summary>
        /// Last time the parameter data was written to controller.
        /// </summary>
        public DateTime lastWrittenDateTime
        {
            get
            {
                return _lastWrittenDateTime;
            }
            set
            {
                // Equal timestamps are ignored, so the change action fires only when the time
                // really changes.
                if ( value == _lastWrittenDateTime )
                    return;
                _lastWrittenDateTime = value;
                if ( onLastWrittenDateTimeChangedAction != null )
                    onLastWrittenDateTimeChangedAction();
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

        /// <summary>
        /// Event which is called if the OFF/ONLINE status changes.
        /// </summary>
        public event EventHandler OnlineModeEnabledChanged;

        /// <summary>
        /// Printing of the interactive Graphic in DrawingContext a_drawingContext, inside Rect    a_Rect.
        /// </summary>
        public void print( 
            System.Windows.Media.DrawingContext a_drawingContext,
            System.Windows.Rect a_Rect )
        {
            // Unlike hide, this does not check for a null element, so it needs
            // createFrameworkElement to have produced a GUI first.
            if ( this.m_frameworkElement.Visibility == Visibility.Collapsed )
            {
                return; // SIF-Dialog is not available/already closed.
            }

            this.sifGui.print( a_drawingContext, a_Rect );
        }


        /// <summary>
        /// Re-initialize graphical user interface of SIF.
        /// </summary>
        [DebuggerStepThrough]
        public void reinitialize()
        {
            m_IfSIFKernel.reinitialize();
        }


        /// <summary>
        /// Return single SIF choice enumeration that tells if the UDO requires data from the 
        /// parent node's directory for reading.
        /// </summary>
        public bool requiresParentDirectoryDataForReading
        {
            get
            {
                return ( m_IfSIFKernel.requiresParentDirectoryDataForReading );
            }
        }



        /// <summary>
        /// Show the SIF-GUI.
        /// </summary>
        public void show( ContentControl a_ContainerControl )
        {
            // add GUI to panel
            a_ContainerControl.Content = m_frameworkElement;

            // The element is placed in the container before this check, so an already visible GUI
            // can be moved to a new container without being shown again.
            if ( m_frameworkElement.Visibility == Visibility.Visible )
                return; // SIF-Dialog is already shown/not available.

            // The language is pushed to the kernel on every show, so a language change in the
            // application is picked up the next time the GUI is shown.
            m_IfSIFKernel.setLanguage(m_applicationInfo.language);
            sifGui.show();

            m_frameworkElement.Visibility = Visibility.Visible;
        }


        /// <summary>
        /// Pass the directory data to the SIF-Kernel.
        /// </summary>
        public void updateToSIF()
        {
            m_IfSIFKernel.setLanguage(m_applicationInfo.language);
            m_IfSIFKernel.updateToSIF(this.m_directory.getSIFUpdateToSIFParams(), this.m_applicationInfo);
        }


        internal void createFrameworkElement()
        {
            // Creation must happen only once; a second call is traced as an error and otherwise
            // ignored.
            if ( this.m_frameworkElement != null )
            {
                CTracer.traceError("CUdoInteractiveGraphic.create", "Interactive graphic of directory \"" + m_directory.name + "\" cannot be created twice!");
                return;
            }

            m_IfSIFKernel.setLanguage(m_applicationInfo.language);
            // The update callback is attached before create so that updates raised by the kernel
            // during creation already reach updateFromSIFEvent.
            m_IfSIFKernel.WM_UpdateEvent = new WM_UpdateDelegate(this.updateFromSIFEvent);
            m_IfSIFKernel.create(this.m_directory.getSIFCreateParams(), this.m_applicationInfo);

            // in case of a non-GUI SIF: do not create WinForm for the SIF kernel
            if ( this.sifGui == null )
            {
                return;
            }

            // create FrameworkElement from SIF GUI
            if ( this.m_frameworkElement == null )
                throw new NotSupportedException( "WinForms SIFs are not supported!" );

            // hide SIF GUI
            m_frameworkElement.Visibility = Visibility.Collapsed; 
        }

        /// <summary>
        /// Read the SIF data.
        /// </summary>
        [DebuggerStepThrough]
        internal RWParameterErrorEnum read(IXRIRIO.TV4Interfaces.progressDelegate a_progressDelegate)
        {
            return this.m_IfSIFKernel.read(this.m_directory.getSIFReadParams(), this.m_applicationInfo, a_progressDelegate).errorEnum;
        }

        /// <summary>
        /// Read the SIF data from file.
        /// </summary>
        [DebuggerStepThrough]
        internal void readFromFile( CTroFile a_troFile )
        {
            m_IfSIFKernel.readFromFile( a_troFile );
        }


        /// <summary>
        /// Read the SIF data from a stream.
        /// </summary>
        [DebuggerStepThrough]
        internal void readFromStream( Stream a_stream )
        {
            this.m_IfSIFKernel.readFromStream( a_stream );
        }


        /// <summary>
        /// Pass the communication connection to the SIF.
        /// </summary>
        [DebuggerStepThrough]
        internal void setCommunication( IClientConnection a_clientConnection )
        {
            m_IfSIFKernel.setCommunication( a_clientConnection );
        }


        /// <summary>
        /// Set "online" or "offline" mode for the device (connected or not connected to a device).
        /// </summary>
        /// <param name="a_bOnline">Flag telling mode to set (true for "online" or false for "offline").</param>
        [DebuggerStepThrough]
        internal void setOperatingMode( Boolean a_bOnline )
        {
            // The kernel is switched first and the flag after it, so OnlineModeEnabledChanged
            // handlers see the kernel already in the new mode.
            m_IfSIFKernel.setOperatingMode( a_bOnline );

            this.isOnlineModeEnabled = a_bOnline;
        }


        /// <summary>
        /// Write the SIF data.
        /// </summary>
        /// <returns><b>RWParameterErrorEnum.readWriteSuccessful</b> if writing the data was successful.</returns>
        [DebuggerStepThrough]
        internal RWParameterErrorEnum write( IXRIRIO.TV4Interfaces.progressDelegate a_progressDelegate )
        {
            return m_IfSIFKernel.write( this.m_directory.getSIFWriteParams(), this.m_applicationInfo, a_progressDelegate ).errorEnum;
        }

        /// <summary>
        /// Write the SIF data to file.
        /// </summary>
        [DebuggerStepThrough]
        internal void writeToFile( CTroFile a_troFile )
        {
            m_IfSIFKernel.writeToFile( a_troFile );
        }

        /// <summary>
        /// Write the SIF data to a stream.
        /// </summary>
        [DebuggerStepThrough]
        internal void writeToStream( Stream a_stream )
        {
            m_IfSIFKernel.writeToStream( a_stream );
        }
    }
}
