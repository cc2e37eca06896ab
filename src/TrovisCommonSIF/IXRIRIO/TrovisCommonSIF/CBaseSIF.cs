using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonSIF
{
	/*
	 * CBaseSIF ist die Grundlage zum Bau eines SIF.
	 * CBaseSIF ist abgeleitet von CBaseSIFDataCore und 
	 * erbt somit alle Methoden und Eigenschaften für die 
	 * Datenhaltung aus IfSIF4DataCore.
	 *
	 * Folgende Methoden und Eigenschaften liegen in der 
	 * Verantwortung eines SIF-Entwicklers.
	 * Er kann:
	 * 
	 ***ERBEN***
	 * Die Basisfunktionalität ererben.
	 * Dazu wird vom Entwickler
	 *
	 *		CBaseSIF		als Grundlage verwendet
	 *		onCreate		implementiert (Rückgabe des guiObjects)
	 *
	 ***EINKLINKEN***
	 * 
	 *	In die Grundlage einklinken.
	 *	Dazu wird vom Entwickler
	 *	
	 *		CBaseSIF		als Grundlage verwendet
	 *		onCreate		implementiert (Rückgabe des guiObjects)
	 *		getMinPrintSize	überschrieben
	 *		print			überschrieben
	 *		onHide			überschrieben
	 *		onShow			überschrieben
	 *
	 ***MACHEN***
	 *
	 *	Nur die Datenhaltung wird verwendet.
	 *	Dazu wird vom Entwickler
	 *
	 *		extends IfSIF4DataCore
	 */
	public abstract class CBaseSIF : CBaseSIFDataCore, IfSIF4GUI
	{
		#region IfSIF4GUI Interface
		public bool isVisible
		{
			get;
		    private set;
		}
		public WM_PrintDelegate WM_PrintEvent { get; set; }
		public IfSIF4DataCore IfSIF4DataCore { get; set; }
		public object guiObject { get; private set; }
		public virtual IXRIRIO.PureBaseTools.IInvokeObject invokeObject
		{
			get { return (IXRIRIO.CommonWPFControls.CWPFInvokeWrapper)(System.Windows.Threading.DispatcherObject)guiObject; }
		}
		/// <summary>
		/// The flag is changed before verifyOnlineMode and onHide run, so both see the new
		/// visibility.
		/// </summary>
		public void hide()
		{
			isVisible = false;
			verifyOnlineMode();
			onHide();
		}
		/// <summary>
		/// The flag is set before verifyOnlineMode and onShow run, so both see the new visibility.
		/// </summary>
		public void show()
		{
			isVisible = true;
			verifyOnlineMode();
			onShow();
		}
		public abstract object getMinPrintSize();
		public abstract void print(object a_graphics,object a_Rect);
		#endregion IfSIF4GUI Interface

		#region Funktionen
		/// <summary>
		/// The data core is created first, and onCreate then receives the same full parameter list,
		/// including the GUI parameters.
		/// </summary>
		public override void create( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			base.create( a_params, a_applicationInfo );
			this.guiObject = onCreate( a_params, a_applicationInfo );
		}

		/// <summary>
		/// Left empty on purpose, so the base data-core index handling is not applied for GUI SIFs.
		/// </summary>
		override protected void onCreateDataCore( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo )
		{
			/* CBaseSIF hat die volle SIFGUI Funktionalität und 
			 * ignoriert die Basis SIFDataCore Indices.
			 */
		}  // onCreateDataCore
		/// <summary>
		/// Für den SIF-Entwickler reserviert!
		/// </summary>
		/// <param name="a_params">strategies - togehter with gui parameters</param>
		/// <returns>the gui object</returns>
		abstract protected Object onCreate( IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo );
		virtual protected void onHide() { } // optional ableiten, typisch für nicht modale winform.
		virtual protected void onShow() { } // optional ableiten, typisch für nicht modale winform

		#endregion
	} // class CBaseSIF

} //TrovisCommonSIF
