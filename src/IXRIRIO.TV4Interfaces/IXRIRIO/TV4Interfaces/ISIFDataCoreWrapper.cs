/*
 * Declares a disposable wrapper around a data core whose create, read, write and updateToSIF take
 * no tree-item list or application info, unlike IfSIF4DataCore. It covers device reads and writes
 * that report through a progressDelegate and return TParameterErrorInfo, transfer to files and a
 * data set, modified tracking, and switching between online and offline mode.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using System;
using System.Collections.Generic;

namespace IXRIRIO.TV4Interfaces
{
    public interface ISIFDataCoreWrapper : IDisposable
    {
        IEnumerable<Type> exportInterfaces{ get; }
        /// <summary>
        /// The class constraint limits T to reference types.
        /// </summary>
        T getExportInterface<T>() where T : class;
        void clearModified();
        bool checkModified();
        void create();
        int getReadItemCount();
        int getWriteItemCount();
        void reinitialize();
        void setCommunication(IClientConnection a_Sdc);
        void setOperatingMode(bool a_bOnline);
        TParameterErrorInfo read(
            TV4Interfaces.progressDelegate a_ProgressDelegate);
        TParameterErrorInfo write(
            TV4Interfaces.progressDelegate a_ProgressDelegate);
        void readFromFile(
             IXRIRIO.TroFileManager.CTroFile a_TroFile);
        void writeToFile(
             IXRIRIO.TroFileManager.CTroFile a_TroFile);
        void exportToDataSet(
            IXRIRIO.TurboDataSet.CTurboDataSet a_ds);
        void updateToSIF();
    }
}
