/*
 * Builds the DTM documentation XML text for one directory tree node. Device identity
 * (classification, manufacturer, type) comes from the device info of the kernel control manager.
 * The device type info and the image file name come from the version table of the device's data
 * model database. Name, vendor, version, date and descriptor come from the DTM info. These values
 * are composed into nested node-info objects, and the ToString result of the outer one is
 * returned.
 */
using System.IO;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.Xml;

namespace IXRIRIO.Udo.Fdt.Kernel
{
    public class CUdoFdtPrintService
    {
        public static string getDtmDocumentationXmlContentForDirectoryTreeNode(
            IBaseDirectoryTreeNode a_directoryTreeNode, 
            IUdoKernelControlManager a_kernelControlManager,
            IUdoFdtXmlController a_xmlController
            )
        {
            CUdoDeviceInfo l_deviceInfo = a_kernelControlManager.device.deviceInfo;
            // The image path is the module directory joined with the version table's image file
            // name. Both casts require the database to be a CBaseDatabase and its version table a
            // CUdoVersionTable, or an InvalidCastException is thrown.
            string l_deviceImagePath = Path.Combine(l_deviceInfo.moduleDirectory,
                ((CUdoVersionTable)((CBaseDatabase)a_kernelControlManager.device.dataModel.database).versionTable).deviceImage);

            // The outer node takes a localized view title, the version-information child node and
            // the variables child node built from the tree node and image path.
            return
                new CDtmDocumentationXmlNodeInfo(
                a_xmlController,
                CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("DtmDocumentationViewText"),
                l_deviceInfo.classification,
                l_deviceInfo.manufacturerId,
                l_deviceInfo.deviceTypeId,
                ((CUdoVersionTable)((CBaseDatabase)a_kernelControlManager.device.dataModel.database).versionTable).deviceTypeInfo,
                new CDtmVersionInformationXmlNodeInfo(
                    a_xmlController,
                    a_kernelControlManager.dtmInfo.name,
                    a_kernelControlManager.dtmInfo.vendor,
                    a_kernelControlManager.dtmInfo.dtmVersion,
                    a_kernelControlManager.dtmInfo.date,
                    a_kernelControlManager.dtmInfo.descriptor),
                new CDtmDocumentationVariablesXmlNodeInfo(
                    a_xmlController,
                    a_directoryTreeNode, 
                    string.Empty,
                    l_deviceImagePath)
                )
                .ToString();
        }
    }
}
