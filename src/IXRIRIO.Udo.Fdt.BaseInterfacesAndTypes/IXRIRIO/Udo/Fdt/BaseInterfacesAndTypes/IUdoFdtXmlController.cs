using System;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Represents a xml controller of the FDT DTM class to interact with the frame
    /// </summary>
    public interface IUdoFdtXmlController
    {
        /// <summary>
        /// The Guid of the CommObjectsDic
        /// </summary>
        Guid commObjectsDicGuid
        {
            get;
        }
        
        /// <summary>
        /// Whether the xml validation is enabled.
        /// </summary>
        bool isXmlValidationEnabled
        {
            get;
        }

        /// <summary>
        /// The xml schema path.
        /// </summary>
        String xmlSchemaPath
        {
            get;
        }

        /// <summary>
        /// The xml template path.
        /// </summary>
        String xmlTemplatePath
        {
            get;
        }
    }
}
