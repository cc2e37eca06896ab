/*
 * Holds a named set of communication items and, when started, turns each item into a single-node
 * read or write request on the kernel control manager. Item types are matched without regard to
 * case, and any type other than "w", "r" or "rc" is skipped. Each node is found in the current
 * tree table by parsing the item's tree node ID as an integer.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using System.Collections.Generic;

namespace IXRIRIO.Udo.Kernel
{
  public class CUdoDeviceService
  {
    public string name { get; private set; }

    public string comment { get; private set; }

    public List<TUdoCommunicationItem> communicationItemList { get; private set; }


    public CUdoDeviceService(string a_strName,
                             string a_strComment,
                             List<TUdoCommunicationItem> a_communicationItem)
    {
      name = a_strName;
      comment = a_strComment;
      // The caller's list reference is kept, so later changes to that list affect what
      // startDeviceService processes.
      communicationItemList = a_communicationItem;
    }

    public void startDeviceService(IUdoKernelControlManager a_kernelControlManager)
    {
      foreach (TUdoCommunicationItem t_communication in communicationItemList)
      {
        IBaseTreeNode t_node;

        switch (t_communication.communicationType.ToLowerInvariant())
        {
          case "w":
            // int.Parse throws for a non-numeric ID, which stops the remaining items.
            t_node = a_kernelControlManager.database.currentTreeTable.nodeDictionary[int.Parse(t_communication.treeNodeID)];
            // The value is set before the write so that the write carries the item's data.
            t_node.treeItemParameter.Value = t_communication.data;
            a_kernelControlManager.beginWriteTreeNodes(new List<IBaseTreeNode>() { t_node }, false, false, false, true, null, false, null);

            break;
          case "r":
            t_node = a_kernelControlManager.database.currentTreeTable.nodeDictionary[int.Parse(t_communication.treeNodeID)];
            a_kernelControlManager.beginReadTreeNodes(new List<IBaseTreeNode>() { t_node }, false, false, false, true, null, null); 
            break;
          // "rc" issues the same read as "r".
          case "rc":
            t_node = a_kernelControlManager.database.currentTreeTable.nodeDictionary[int.Parse(t_communication.treeNodeID)];
            a_kernelControlManager.beginReadTreeNodes(new List<IBaseTreeNode>() { t_node }, false, false, false, true, null, null); 
            break;
        }
      }
    }
  }
}
