using System;

namespace IXRIRIO.TV4Interfaces
{
	/// <summary>
	/// UI wrapper for a data core; printing is done through WM_PrintEvent because the UI has to
	/// control it.
	/// </summary>
	public interface IfSIF4GUI : IDisposable
	{
		// kernel of the GUI
		IfSIF4DataCore  IfSIF4DataCore	{ get; set; }	// kernel
		object				 guiObject		{ get; }		// WPF frameworkelement, .NET Canvas, .NET Control etc.
		void					 show();
		void					 hide();
		WM_PrintDelegate WM_PrintEvent	{ get; set; }	// kernel needs print event, because ui must control printing
		object				 getMinPrintSize();
		void					 print( object a_graphics, object a_Rect);
	}
}
