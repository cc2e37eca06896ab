/*
 * Builds the XML text of a PROFIBUS write request by filling the DtmProfibusWriteRequest.tpl
 * template with slot, index, communication reference and the data to write. The data is converted
 * to hex text.
 */
using System;

using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

using CommDBase = IXRIRIO.CommunicationDatabase;
using IXRIRIO.Common;

namespace IXRIRIO.Udo.Fdt.ProfibusScm2.Xml
{
    public class CProfibusWriteRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // ------------------------------------------------------------------------------------------------
        // Public Properties.
        // ------------------------------------------------------------------------------------------------
        public byte[] communicationData
        {
            get;
            private set;
        }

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

        // ------------------------------------------------------------------------------------------------
        // Constructors and destructor.
        // ------------------------------------------------------------------------------------------------
        public CProfibusWriteRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, 
            int a_nSlot, int a_nIndex, String a_strCommRef, byte[] a_bCommData) : base(a_xmlController)
        {
            // The array reference is stored, not copied, so changes the caller makes to the array
            // before ToString runs show up in the request.
            communicationReference = a_strCommRef;
            index = a_nIndex;
            slot = a_nSlot;
            communicationData = a_bCommData;
        }

        // ------------------------------------------------------------------------------------------------
        // Public Methods
        // ------------------------------------------------------------------------------------------------
        public string ToString(String a_strXmlTemplatePath)
        {
            String strXml = loadXmlTemplate("DtmProfibusWriteRequest.tpl", a_strXmlTemplatePath);

            // Slot and index are written in decimal, so slot 1 and index 2 give "1" and "2".
            strXml = strXml.Replace("$slot$", slot.ToString());
            strXml = strXml.Replace("$index$", index.ToString());
            strXml = strXml.Replace("$communicationreference$", communicationReference);
            // CHexEncoding.getString turns the bytes into the text placed at $bytearray$, the form
            // CProfibusReadResponseXmlNodeInfo decodes with CHexEncoding.getBytes.
            strXml = strXml.Replace("$bytearray$", CHexEncoding.getString(communicationData));

            return strXml;
        }
    }
}
