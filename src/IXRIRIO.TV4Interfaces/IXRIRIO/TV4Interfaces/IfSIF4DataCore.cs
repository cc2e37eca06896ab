/*
 * Declares a disposable data core for one parameter group: it is created from a list of tree items
 * and application info, reads and writes the device with progress reporting, and moves its data to
 * and from files, streams and a data set. The window-update and GUI-creation callbacks are
 * settable delegate properties rather than events, so any code holding the interface can read,
 * replace or invoke them.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using System.IO;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TV4Interfaces
{
    public interface IfSIF4DataCore : IDisposable
    {
        IEnumerable<Type> exportInterfaces{ get; }
        T getExportInterface<T>() where T : class;
        /// <summary>
        /// create, updateToSIF, updateFromSIF, read and write all take the same pair of tree-item
        /// list and application info.
        /// </summary>
        void create( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo );        
        WM_UpdateDelegate WM_UpdateEvent{ get; set; }
        createGUIRequestedDelegate createGUIRequestedEvent{ get; set; }
        void updateToSIF( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo );
        void updateFromSIF( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo );
        TParameterErrorInfo read( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, TV4Interfaces.progressDelegate a_ProgressDelegate );
        int getReadItemCount();
        TParameterErrorInfo write( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, TV4Interfaces.progressDelegate a_ProgressDelegate );
        int getWriteItemCount();
        void setOperatingMode( bool a_bOnline );
        void setLanguage( string a_strLanguage );
        void setCommunication( IClientConnection a_Sdc );
        void readFromFile( CTroFile a_file );
        void writeToFile( CTroFile a_file );
        bool checkModified();
        void clearModified();
        void reinitialize();
        void exportToDataSet( CTurboDataSet a_dataSet );
        bool requiresParentDirectoryDataForReading{ get; }
        void readFromStream( Stream a_stream );
        void writeToStream( Stream a_stream );
    }
}
