/*
 * Disposable data core contract: it is created from a tree item list plus application info, pushes
 * values to and pulls them from the core, reads and writes with a progress callback, reports item
 * counts, switches online mode, language and connection, persists through a CTroFile or a dataset,
 * and tracks a modified flag.
 */
using System;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using System.Collections.Generic;

namespace IXRIRIO.TV4Interfaces
{
	public interface IfSIF4DataCore : IDisposable
	{
		void					create(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);
		/// <summary>
		/// WM_UpdateEvent is a settable delegate property rather than an event, so assigning it
		/// replaces any earlier handler instead of adding one.
		/// </summary>
		WM_UpdateDelegate	WM_UpdateEvent { get; set; }
		void					updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);
		void					updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo);
		/// <summary>
		/// read and write take the same list and info as create and report progress through
		/// a_ProgressDelegate.
		/// </summary>
		bool					read(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate);
		System.Int32		getReadItemCount();

		bool					write(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate);
		System.Int32		getWriteItemCount();

		void					setOperatingMode(bool a_bOnline);
		void					setLanguage(string a_strLanguage);
		void					setCommunication(IClientConnection a_Sdc);

		// 1.0.1.7 
		void					readFromFile(CTroFile a_file);
		// 1.0.1.7 
		void					writeToFile(CTroFile a_file);

		bool					checkModified();
		void					clearModified();

		// calling function must make sure that no read / write is active
		void reinitialize();

		// 1.2.0.4, do not use modified flag when building import directories that must be saved afterwards
		void  exportToDataSet( CTurboDataSet a_dataSet );
	}
}
