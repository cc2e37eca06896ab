/*
 * Tree parameter contract combining the base parameter, tree item and layout defaults, with a
 * settable TParameterDataSource flags value, change events for that source and for lastDeviceTime,
 * and a value-range query.
 */
using System;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
	public interface ITV4Parameter : IBaseParameter, ITreeItem, IParameterLayout
	{
		TParameterDataSource parameterSource { get; set; }	// don't use it in script!

		//functions for script:
		void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource );
		event EventHandler lastDeviceTimeChangedEvent;
		DateTime lastDeviceTime { get; set; } // the offline dataset doesn't have lastDeviceTime !!!
		event EventHandler parameterSourceChanged;
		event EventHandler parameterSourceNotChanged;
		bool parameterHasValueRange { get; }

		void setParameterSourceAccordingToCurrentAction();

		/// <summary>
		/// Six hooks come before and after read, write and edit, each returning bool.
		/// </summary>
		bool preRead();
		bool preWrite();
		bool preEdit();
		bool postRead();
		bool postWrite();
		bool postEdit();
	}
}
