/*
 * Builds the XML text of a PROFIBUS read request by filling the DtmProfibusReadRequest.tpl
 * template with the slot, index and communication reference given to the constructor.
 */
using System;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

using CommDBase = IXRIRIO.CommunicationDatabase;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusReadRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // ------------------------------------------------------------------------------------------------
        // Constructors and destructor.
        // ------------------------------------------------------------------------------------------------
        public CProfibusReadRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController,
            int a_nSlot, int a_nIndex, string a_strCommRef) 
            : base(a_xmlController)
        {
            // Slot and index are stored unchanged and written in decimal when the template is
            // filled, so slot 0 and index 47 appear as "0" and "47".
            slot = a_nSlot;
            index = a_nIndex;
            communicationReference = a_strCommRef;
        }

        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        public string ToString(String a_strXmlTemplatePath)
        {
            String strXml = loadXmlTemplate("DtmProfibusReadRequest.tpl", a_strXmlTemplatePath);

            strXml = strXml.Replace("$slot$", slot.ToString());
            strXml = strXml.Replace("$index$", index.ToString());
            // The reference string goes in as it is; CUdoProfibusScm2 passes the value it peeks
            // from its reference stack.
            strXml = strXml.Replace("$communicationreference$", communicationReference);

            return strXml;
        }

        // ------------------------------------------------------------------------------------------------
        // Public Properties.
        // ------------------------------------------------------------------------------------------------
        public string communicationReference
        {
            get;
            private set;
        }

        public int index
        {
            get;
            private set;
        }

        public int slot
        {
            get;
            private set;
        }
    }
}
