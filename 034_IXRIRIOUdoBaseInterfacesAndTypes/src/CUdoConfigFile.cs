/*
 * Config file that takes the module family key from the common table entries its base class hands
 * over.
 */
using IXRIRIO.Common;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public class CUdoConfigFile : CConfigFileBase<CUdoConfigFile>
	{
		public CUdoConfigFile() {}

		public string moduleFamilyKey { get; private set; }
		
		protected override bool applyCommonTableEntry(string a_strLoweredKey, string a_strValue)
		{
			// Compared in lowercase because the key arrives already lowered.
			if(a_strLoweredKey == "modulefamilykey"){
				moduleFamilyKey = a_strValue;
				return true;
			}
			return false;
 		}
	}
}
