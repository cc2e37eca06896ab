using System.Linq;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.View4.LorraVia.Model.TypeExtensions
{
    internal static class CDatabaseTypeExtensions
    {
        /// <summary>
        /// The node of the current tree that shows the parameter (the one the export reports it under), or null.
        /// </summary>
        public static IBaseTreeNode getSapExportSuitableTreeNode(this IBaseDatabase a_database, IBaseParameter a_parameter)
        {
            return a_database.currentTreeTable?.nodeList.FirstOrDefault(a_node => a_node.treeItemType == TTreeItemTypes.Parameter
                                                                               && a_node.treeItemParameter == a_parameter);
        }
    }
}
