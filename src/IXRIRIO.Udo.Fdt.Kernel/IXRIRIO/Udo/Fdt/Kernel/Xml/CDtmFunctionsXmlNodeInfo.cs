/*
 * Produces the DTM functions XML from a template. Every ToString overload ends in the
 * three-argument form, filling in a default template name, template path or communication flag.
 * That form writes fixed offline and online function IDs and enable flags. If
 * DtmFunctionsLanguages.xml sits in the template path, it then replaces $-delimited keys with text
 * from the file's language resource manager.
 */
using System;
using System.Diagnostics;
using System.IO;
using IXRIRIO.Common.Languages;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Udo.Fdt.Kernel.Xml
{
	public class CDtmFunctionsXmlNodeInfo : CUdoFdtXmlNodeInfo
	{
		#region Constructors (1) 
		public CDtmFunctionsXmlNodeInfo(IUdoFdtXmlController a_xmlController) 
			: base(a_xmlController)
		{
		}
		#endregion
		
		#region Methods (4) 
		// Public Methods (1) 
		
        [DebuggerStepThrough]
        public override String ToString()
		{
		    // Uses the controller's template path with no communication set, so the online
		    // function is rendered disabled.
		    return ToString(this.xmlController.xmlTemplatePath, false);
		}
		
		#region Additional Methods (3) 
        [DebuggerStepThrough]
        public string ToString(string a_strTemplateFileName)
        {
            // Renders a named template from the controller's template path, also with the online
            // function disabled.
            return ToString(a_strTemplateFileName, this.xmlController.xmlTemplatePath, false);
        }
        
        [DebuggerStepThrough]
        public string ToString(string a_strXmlTemplatePath, bool a_bIsCommunicationSet)
        {
            return ToString("DtmFunctions.tpl", a_strXmlTemplatePath, a_bIsCommunicationSet);
        }

        /// <summary>
        /// The IDs written are Int32.MaxValue - 1 = 2147483646 for offline and Int32.MaxValue =
        /// 2147483647 for online; offline is always enabled, online only when a_bIsCommunicationSet
        /// is true.
        /// </summary>
        public string ToString(string a_strTemplateFileName, string a_strXmlTemplatePath, bool a_bIsCommunicationSet)
        {
            /*************************************   P R E C O N D I T I O N S   *************************************
            * 
            * All parameter must be valid.
            * 
            *******************************************************************************************************/

            string strResult = loadXmlTemplate(a_strTemplateFileName,a_strXmlTemplatePath);

            // Load Function Descriptions
            strResult = strResult.Replace("$OfflineFunctionID$", (Int32.MaxValue - 1).ToString())
		                	 .Replace("$OfflineFunctionEnabled$", "1")
                             .Replace("$OnlineFunctionID$", int.MaxValue.ToString())
                             .Replace("$OnlineFunctionEnabled$", a_bIsCommunicationSet ? "1" : "0");
            // Without the language file, localization is skipped and any remaining placeholders
            // stay as they are.
            String strFunctionLabels = Path.Combine(a_strXmlTemplatePath, "DtmFunctionsLanguages.xml");
            if (File.Exists(strFunctionLabels))
            {
                CBaseLanguageResourceManager cFunctionResourceManager = LanguageManager.GetLanguageResourceManager(strFunctionLabels);
                // Keys are collected once from the text before any replacement. A lookup result
                // that still contains its key is not applied; any other result replaces every
                // occurrence of the key.
                foreach (String resourceKey in strResult.GetStringsSurroundedBy("$", "$"))
                {
                    String restringValue = cFunctionResourceManager.getString(resourceKey);
                    if (!restringValue.Contains(resourceKey))
                        strResult = strResult.Replace(resourceKey, restringValue);
                }
            }

		    return strResult;
		}
		#endregion Additional Methods 
		#endregion Methods 
    }
}
