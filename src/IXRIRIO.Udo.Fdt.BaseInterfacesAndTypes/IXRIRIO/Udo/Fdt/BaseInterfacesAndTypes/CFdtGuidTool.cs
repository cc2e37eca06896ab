using System;

using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Provides basic methods to generate guids and to get supported protocol ids.
    /// </summary>
    public class CFdtGuidTool
    {
        /// <summary>
        /// Creates a new lower case guid (without brackets {} )
        /// </summary>
        /// <returns></returns>
        public static string createNewGuidAsString()
        {
            return Guid.NewGuid().ToString( "D" ).ToLower();
        }

        /// <summary>
        /// Gets the supported protocol guid as string.
        /// </summary>
        /// <param name="a_protocol">The protocol.</param>
        /// <returns></returns>
        public static string getProtocolGuidAsString(EUdoSupportedProtocols a_protocol)
        {
            Guid retGuid;
            switch (a_protocol)
            {
                case EUdoSupportedProtocols.Hart:
                    retGuid = TFdtComponentCategories.FDT_HART_COMPONENT_CATEGORY_ITEM.guid;
                    break;
                case EUdoSupportedProtocols.FoundationFieldbusH1:
                    retGuid = TFdtComponentCategories.FDT_FOUNDATION_FIELDBUS_COMPONENT_CATEGORY_ITEM.guid;
                    break;
                case EUdoSupportedProtocols.ProfibusDpv0:
                    retGuid = TFdtComponentCategories.FDT_PROFIBUS_DPV0_COMPONENT_CATEGORY_ITEM.guid;
                    break;
                case EUdoSupportedProtocols.ProfibusDpv1:
                    retGuid = TFdtComponentCategories.FDT_PROFIBUS_DPV1_COMPONENT_CATEGORY_ITEM.guid;
                    break;
                default:
                    throw new NotSupportedException("The protocol " + a_protocol.ToString() + " is not supported!");
            }

            // Returns the hyphenated form in upper case with no braces, e.g.
            // 036D1498-387B-11D4-86E1-00E0987270B9 for HART.
            return retGuid.ToString( "D" ).ToUpper();
        }
    }
}
