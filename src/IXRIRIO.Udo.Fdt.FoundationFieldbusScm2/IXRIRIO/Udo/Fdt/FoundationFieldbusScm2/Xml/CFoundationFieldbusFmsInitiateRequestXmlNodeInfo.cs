/*
 * Builds the FMS Initiate request that opens a connection to the device. The constructor stores
 * the reference, the link, node and selector settings and both tags, and ToString fills the
 * template's placeholders with them.
 */
using System;
using System.Xml;

using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.FoundationFieldbusScm2.Xml
{
    public class CFoundationFieldbusFmsInitiateRequestXmlNodeInfo : CUdoFdtXmlNodeInfo
    {
        // connect option given in FF-903 Foundation field bus; 4.4.2 Parameters
        public enum connectOption
        {
            /// <summary>
            /// ToString on an enum value yields the member name, so $connectoption$ becomes the
            /// text VCRSelector.
            /// </summary>
            VCRSelector,
            NMAAccess,
            FBAPConnect
        }

        public string communicationReference { get; private set; }
        public string linkId { get; private set; }
        public string nodeId { get; private set; }
        public string selector { get; private set; }
        public string fdtTag { get; private set; }
        public string vfdTag { get; private set; }

        public CFoundationFieldbusFmsInitiateRequestXmlNodeInfo(IUdoFdtXmlController a_xmlController, String a_strCommRef, String a_strLinkId, String a_strNodeId,
            String a_strSelector, String a_strTag, String a_strVfdTag) : base(a_xmlController)
        {
            communicationReference = a_strCommRef;
            linkId = a_strLinkId;
            nodeId = a_strNodeId;
            selector = a_strSelector;
            fdtTag = a_strTag;
            vfdTag = a_strVfdTag;
        }

        public string ToString(string a_strXmlTemplatePath)
        {
            // Each Replace swaps every occurrence of its placeholder; a null value removes the
            // placeholder, and placeholders absent from the template leave the text unchanged.
            return loadXmlTemplate("DtmFoundationFieldbusFmsInitiateRequest.tpl", a_strXmlTemplatePath).
                Replace("$connectoption$", connectOption.VCRSelector.ToString()).
                Replace("$communicationreference$", communicationReference).
                Replace("$tag$", fdtTag).
                Replace("$linkid$", linkId).
                Replace("$nodeid$", nodeId).
                Replace("$selector$", selector).
                Replace("$vfdtag$", vfdTag);
        }
    }
}
