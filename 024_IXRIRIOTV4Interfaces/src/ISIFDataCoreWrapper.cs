/*
 * Disposable counterpart of IfSIF4DataCore with the same create, read, write, file, dataset,
 * modified-flag and communication operations, but without parameter list or application info
 * arguments, so that context is not passed per call.
 */
using System;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TV4Interfaces
{
	///<summary>
	///Interface für das wrappen der SIF DataCore Funktionen
	///</summary>
	public interface ISIFDataCoreWrapper : IDisposable
	{
		void clearModified();

		bool checkModified();

		void create();

		void exportToDataSet( CTurboDataSet a_ds );

		Int32 getReadItemCount();

		Int32 getWriteItemCount();

		bool read(progressDelegate a_ProgressDelegate);

		void readFromFile(CTroFile a_TroFile);

		void reinitialize();

		void setCommunication( IClientConnection a_Sdc );

		void setOperatingMode(bool a_bOnline);

		void updateToSIF();

		bool write(progressDelegate a_ProgressDelegate);

		void writeToFile(CTroFile a_TroFile);
	}
}
