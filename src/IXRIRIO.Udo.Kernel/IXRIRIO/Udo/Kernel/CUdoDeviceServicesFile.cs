/*
 * Reads a device services XML file into a dictionary of services keyed by lower-case service ID.
 * The "_SERVICES" table has one row per service with its ID, a comment and the name of a details
 * table. The TreeNodeID column of that details table is read top to bottom as command tokens
 * followed by their operands. These become the service's communication items in file order.
 * Instances come only from loadFromXml.
 */
using System.Collections.Generic;

using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public class CUdoDeviceServicesFile
    {
        /// <exclude />
        private const string SERVICE_TABLE_NAME = "_SERVICES";

        /// <exclude />
        private const string DETAILS_COLUMN_NAME = "Details";

        /// <exclude />
        private const string ID_COLUMN_NAME = "ID";

        /// <exclude />
        private const string COMMENT_COLUMN_NAME = "CommentD";

        /// <exclude />
        public Dictionary<string, CUdoDeviceService> deviceServices
        {
            get;
            private set;
        }

        /// <exclude />
        private CUdoDeviceServicesFile(Dictionary<string, CUdoDeviceService> a_deviceService)
        {
            deviceServices = a_deviceService;
        }

        /// <exclude />
        public static CUdoDeviceServicesFile loadFromXml(string a_strFullFileName)
        {
            CTurboDataSet fileData = new CTurboDataSet();
            fileData.readXml(a_strFullFileName);

            CTurboDataTable serviceDataTable = fileData.getTable(SERVICE_TABLE_NAME);

            var deviceServiceDictionary = new Dictionary<string, CUdoDeviceService>();

            for (int i = 0; i < serviceDataTable.rowCount; i++)
            {
                string serviceName = serviceDataTable.getItem(serviceDataTable.indexOfColumn(ID_COLUMN_NAME), i);
                string serviceComment = serviceDataTable.getItem(serviceDataTable.indexOfColumn(COMMENT_COLUMN_NAME), i);

                var serviceDetails = fileData.getTable(serviceDataTable.getItem(serviceDataTable.indexOfColumn(DETAILS_COLUMN_NAME), i));

                var serviceToSave = new CUdoDeviceService(serviceName, serviceComment, new List<TUdoCommunicationItem>());

                // Only this column of the details table is read; the table's other columns are
                // ignored.
                int columnIndex = serviceDetails.indexOfColumn("TreeNodeID");

                for (int j = 0; j < serviceDetails.rowCount; j++)
                {
                    // Tokens match regardless of case. For the cells "W","10","5","r","11" the
                    // loop yields ("w","10","5") and ("r","11",""), because each case moves j past
                    // the operands it consumed. Unknown cells are skipped one at a time.
                    switch (serviceDetails.getItem(columnIndex, j).ToLowerInvariant())
                    {
                        case "w":
                            serviceToSave.communicationItemList.Add(new TUdoCommunicationItem(
                                "w",
                                serviceDetails.getItem(columnIndex, j + 1), 
                                serviceDetails.getItem(columnIndex, j + 2)));
                            j = j + 2;
                            break;
                        case "r":
                            serviceToSave.communicationItemList.Add(new TUdoCommunicationItem(
                                "r",
                                serviceDetails.getItem(columnIndex, j + 1), 
                                ""));
                            j = j + 1;
                            break;
                        case "rc":
                            serviceToSave.communicationItemList.Add(new TUdoCommunicationItem(
                                "rc",
                                serviceDetails.getItem(columnIndex, j + 1), 
                                ""));
                            j = j + 1;
                            break;
                        default:
                            break;
                    }
                }

                // Keys are lower-cased, so lookups must lower-case their key too. Two IDs that
                // differ only in case make Add throw ArgumentException.
                deviceServiceDictionary.Add(serviceName.ToLowerInvariant(), serviceToSave);
            }

            return new CUdoDeviceServicesFile(deviceServiceDictionary);
        }
    }
}
