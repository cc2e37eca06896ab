/*
 * Creates a tree node for a virtual directory. The base is built from fixed "0-" strings, an empty
 * string link resolver and null extras. The node reports the given directory and directory type in
 * place of the base's.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.BaseInterfacesAndTypes;
    using IXRIRIO.Common;
    using IXRIRIO.TV4Controls;
    using IXRIRIO.TV4Interfaces;
    using IXRIRIO.CoreObjects;

    internal class CVirtualDirectoryTreeNode : CTV4DirectoryTreeNode 
    {
        private CVirtualDirectory m_newDirectory;

        private IDirectoryType m_directoryType;

        /// <summary>
        /// The third of the four strings becomes empty for databases where isVersion42OrNewer is
        /// false.
        /// </summary>
        public CVirtualDirectoryTreeNode(int a_nID, int a_nParentID, int a_nDirectoryID, CBaseDatabase a_database, CVirtualDirectory a_virtualDirectory, IDirectoryType a_directoryType) : base(a_nID, a_nParentID, a_nDirectoryID, "0-", "0-", a_database.isVersion42OrNewer ? "0-" : "", "0-", new CStringLinkResolver("", a_database, false), 0, a_database, null, null, null, null)
        {
            this.m_newDirectory = a_virtualDirectory;
            // Node flags are fixed to visible, readable and writable.
            this.m_flags = TTreeItemFlags.Visible | TTreeItemFlags.Read | TTreeItemFlags.Write;
            this.m_directoryType = a_directoryType;
        }

        public override IDirectoryType directoryType
        {
            get
            {
                return m_directoryType;
            }
        }

        public override IBaseDirectory treeItemDirectory
        {
            get
            {
                return this.m_newDirectory;
            }
        }
    }
}
