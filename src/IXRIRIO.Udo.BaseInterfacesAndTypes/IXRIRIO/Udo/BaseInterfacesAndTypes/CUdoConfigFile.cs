/*
 * Reads a configuration file through ConfigFileBase and keeps a single setting from its common
 * table: the module family key.
 */
using IXRIRIO.Common;


namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public class CUdoConfigFile : ConfigFileBase<CUdoConfigFile>
    {
        public string moduleFamilyKey { get; private set; }


        //******************************************************************************

        public CUdoConfigFile()
        {
        }

        protected override bool ApplyCommonTableEntry(string a_strLoweredKey, string a_strValue)
        {
            // The key arrives already lowered, so only the lowercase spelling is compared.
            // Returning false marks any other key as not handled here.
            if (a_strLoweredKey == "modulefamilykey")
            {
                moduleFamilyKey = a_strValue;
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
