using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// class representing a virtual Parameter tree node.
    /// this is used for example in the virtual groups.
    /// </summary>
    internal class CVirtualParameterTreeNode : CTV4ParameterTreeNode
    {
        #region private attributes
        /// <summary>
        /// This parameter is returned in place of any lookup by the parameter ID, so the ID given
        /// to the constructor only feeds the base class.
        /// </summary>
        private IBaseParameter m_virParameter;
  
        #endregion
        /// <summary>
        /// constructor needed to generate a virtual tree node.
        /// </summary>
        /// <param name="a_nID">unique ID of Tree Node</param>
        /// <param name="a_nParentID">unique ID of the parent, must not be 0 or -1!</param>
        /// <param name="a_nParameterID">unique parameter ID of the parameter to be associated with this treenode</param>
        /// <param name="a_database">the database</param>
        /// <param name="a_virParameter">the virtual parameter with the data for the new parameter</param>
        /// <param name="a_treeItemsFlags">the wanted flags</param>
        public CVirtualParameterTreeNode(int a_nID, int a_nParentID, int a_nParameterID
            , CTV4BaseDatabase a_database, IBaseParameter a_virParameter
            
            , TTreeItemFlags a_treeItemsFlags) :
            base(a_nID, a_nParentID, a_nParameterID, "0-", "0-",
            a_database.isVersion42OrNewer ? "0-" : "","0-", new CStringLinkResolver("", a_database, false)
            ,0, a_database, null, null, null, null)
        {
            // The base constructor first sets its own flags; the flags passed in replace them, so
            // this assignment must come after the base call.
            m_virParameter = a_virParameter;
            
            // Overwrites whatever flags the base constructor set, so the caller fully controls
            // this node's tree flags.
            m_flags = a_treeItemsFlags;
        }
        
        public override IBaseParameter treeItemParameter
        {
            get { return m_virParameter; }
        }
     
        
    }
}
