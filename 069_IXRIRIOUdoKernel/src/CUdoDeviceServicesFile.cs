/*
 * Reads a device-services XML file into a dictionary of CUdoDeviceService objects keyed by
 * lower-cased service ID. The "_SERVICES" table lists each service's ID, its comment and the name
 * of a details table. That details table holds a flat command stream in its TreeNodeID column,
 * which is decoded into TUdoCommunicationItem entries.
 */
namespace IXRIRIO.Udo.Kernel
{
  using System.Collections.Generic;
  using IXRIRIO.TurboDataSet;

  //---------------------------------------------------------------------------

  public class CUdoDeviceServicesFile
  {
    private const string SERVICE_TABLE_NAME = "_SERVICES";
    private const string DETAILS_COLUMN_NAME = "Details";
    private const string ID_COLUMN_NAME = "ID";
    private const string COMMENT_COLUMN_NAME = "CommentD";


    public Dictionary<string, CUdoDeviceService> deviceServices { get; private set; }

    //.........................................................................

    private CUdoDeviceServicesFile(Dictionary<string, CUdoDeviceService> a_deviceService)
    {
      deviceServices = a_deviceService;
    }

    //.........................................................................

    public static CUdoDeviceServicesFile loadFromXml(string a_strFullFileName)
    {
      CTurboDataSet t_turboDataSet = new CTurboDataSet();
      t_turboDataSet.readXml(a_strFullFileName);

      CTurboDataTable t_serviceTable = t_turboDataSet.getTable(SERVICE_TABLE_NAME);

      Dictionary<string, CUdoDeviceService> t_deviceServices = new Dictionary<string, CUdoDeviceService>();
      string t_serviceID, t_serviceComment;

      for (int t_i = 0; t_i < t_serviceTable.rowCount; t_i++)
      {
        // Column positions are looked up by name on each row, and the ID and comment are taken
        // exactly as stored.
        t_serviceID = t_serviceTable.getItem(t_serviceTable.indexOfColumn(ID_COLUMN_NAME), t_i);
        t_serviceComment = t_serviceTable.getItem(t_serviceTable.indexOfColumn(COMMENT_COLUMN_NAME), t_i);

        CTurboDataTable t_commands = t_turboDataSet.getTable(t_serviceTable.getItem(t_serviceTable.indexOfColumn(DETAILS_COLUMN_NAME), t_i));

        CUdoDeviceService t_deviceService = new CUdoDeviceService(t_serviceID, t_serviceComment, new List<TUdoCommunicationItem>());
        int t_idColumnIndex = t_commands.indexOfColumn("TreeNodeID");

        // The index advances inside the switch by the length of each command. "w" consumes the
        // next two rows (node ID and value), "r" and "rc" consume one (node ID), and anything else
        // is skipped one row at a time. For example, rows W, 12, 5, r, 14 give w(12, "5") and
        // r(14, "").
        for (int t_j = 0; t_j < t_commands.rowCount;)
        {
          // Opcodes match case-insensitively, but each item stores the lower-case form.
          switch (t_commands.getItem(t_idColumnIndex, t_j).ToLowerInvariant())
          {
            case "w":
              t_deviceService.communicationItemList.Add(new TUdoCommunicationItem("w",
                            // treeNodeID
                            t_commands.getItem(t_idColumnIndex, t_j + 1),
                            t_commands.getItem(t_idColumnIndex, t_j + 2)));
              t_j += 3;

              break;
            case "r":
              t_deviceService.communicationItemList.Add(new TUdoCommunicationItem("r",
                // treeNodeID
                t_commands.getItem(t_idColumnIndex, t_j + 1),
                ""));
              t_j += 2;

              break;

            case "rc":
              t_deviceService.communicationItemList.Add(new TUdoCommunicationItem("rc",
                // treeNodeID
                t_commands.getItem(t_idColumnIndex, t_j + 1),
                ""));
              t_j += 2;

              break;

            default:
              t_j++;

              break;
          }
        }
        // Lookups must use a lower-cased ID; two IDs that differ only in case make Add throw
        // ArgumentException.
        t_deviceServices.Add(t_serviceID.ToLowerInvariant(), t_deviceService);
      }
      return new CUdoDeviceServicesFile(t_deviceServices);
    }
  }
}
