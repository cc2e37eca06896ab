using System.Collections.Generic;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.UserInterface.Controls {
	///<summary>Structure for settings that can be passed to the UDO configuration ComboBox embedded control.
	///</summary>
	public struct TUdoConfigurationComboBoxSettings {
		///<summary>The IList of strings of the ComboBox items.
		///</summary>
		public IList<string> items { get; set; }

		///<summary>The selected index of the ComboBox items.
		///</summary>
		public int selectedIndex { get; set; }
	}
}
