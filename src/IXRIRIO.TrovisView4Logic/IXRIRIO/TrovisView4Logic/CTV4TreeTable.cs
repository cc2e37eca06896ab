/*
 * Tree table that keeps a list of tree nodes belonging to status-flagged parameters, extends
 * modification tracking to the sif object of every directory node, and resolves dependency lookups
 * through each node's realTreeID.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
   /// <summary>
   /// base class of the TreeTable of TrovisView4
   /// Note: This base class and the derived classes are database agnostic, maybe it is worthwhile
   /// to put it somewhere inside a IXRIRIOFoundation-assembly.
   /// </summary>
   public abstract class CTV4TreeTable : CBaseTreeTable
   {
      /// <summary>
      /// Filled only by rebuildStatusParameterList, which CTV4VersionTable calls after each version
      /// switch.
      /// </summary>
      private List<IBaseTreeNode> m_statusParameters = new List<IBaseTreeNode>();

      public CTV4TreeTable(CBaseDatabase a_database)
         : base(a_database)
      {
      }

      /// <summary>
      /// Returns the list itself, not a copy, so callers see the contents of the next rebuild.
      /// </summary>
      public IList<IBaseTreeNode> getStatusTreeNodes()
      {
         return m_statusParameters;
      }

      internal void rebuildStatusParameterList()
      {
         m_statusParameters.Clear();
         foreach (IBaseParameter parameter in m_database.currentParameterTable.parameters.Values)
         {
            if (parameter.statusFlag)
               addStatusParameter(parameter);
         }
      }

      private void addStatusParameter(IBaseParameter a_Parameter)
      {
         IList<IBaseTreeNode> l_list = base.getParameterTreeNodes(a_Parameter);
         // Parameters without tree nodes contribute nothing.
         if (l_list == null) return;

         foreach (IBaseTreeNode node in l_list)
            m_statusParameters.Add(node);
      }

      /// <summary>
      /// Directory nodes' sif objects are cleared after the base state; the cast requires each
      /// directory to be a CTV4Directory.
      /// </summary>
      public override void clearModified()
      {
         base.clearModified();
         foreach (IBaseTreeNode l_node in m_treeNodeList)
         {
            if (l_node.treeItemType == TTreeItemTypes.Directory)
               ((CTV4Directory)l_node.treeItemDirectory).sif.clearModified();
         }
      }

      /// <summary>
      /// Short-circuits at the first modified source, checking the base state first.
      /// </summary>
      public override bool isModified()
      {
         if (base.isModified())
            return true;
         foreach (IBaseTreeNode l_node in m_treeNodeList)
         {
            if (l_node.treeItemType == TTreeItemTypes.Directory && ((CTV4Directory)l_node.treeItemDirectory).sif.checkModified())
               return true;
         }
         return false;
      }

      public override IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, int a_nTID, TDependencyResolveFlags a_resolveFlags)
      {
         // Swaps the requested tree ID for the node's realTreeID; an ID missing from
         // m_treeNodeDictionary throws KeyNotFoundException.
         return base.getDependentParameters(a_strSourceCol, ((ITV4TreeNode)m_treeNodeDictionary[a_nTID]).realTreeID, a_resolveFlags);
      }
   }
}
