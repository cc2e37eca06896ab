using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.DeviceIntegration.DataModel
{
    /// <summary>
    /// Event data carrying the managed directory tree node an event refers to.
    /// </summary>
    public class CManagedDirectoryTreeNodeEventArgs : EventArgs
    {
        public CManagedDirectoryTreeNode managedDirectoryTreeNode { get; private set; }

        public CManagedDirectoryTreeNodeEventArgs(CManagedDirectoryTreeNode a_managedDirectoryTreeNode)
        {
            managedDirectoryTreeNode = a_managedDirectoryTreeNode;
        }
    }

    #region managed database objects

    /// <summary>
    /// Directory entry the plugin creates itself and can insert into or remove from the database's
    /// directory table under its own ID.
    /// </summary>
    public class CManagedDirectory : CBaseDirectory, IManagedDatabaseObject
    {
        private int m_nId;
        private string m_strName;

        /// <summary>
        /// By default the directory is exported and visible in both the tool and the console.
        /// </summary>
        public CManagedDirectory(int a_nId, string a_strName, CBaseDatabase a_database) : this(a_nId, a_strName, a_database, TDirectoryFlags.Visible | TDirectoryFlags.Read | TDirectoryFlags.Write)
        {
        }

        public CManagedDirectory(int a_nId, string a_strName, CBaseDatabase a_database, TDirectoryFlags a_flags) : base(a_database)
        {
            m_nId = a_nId;
            m_strName = a_strName;
            m_flags = a_flags;
        }

        public override string name => m_strName;

        public void addToDatabase()
        {
            // Dictionary.Add throws if the ID is already taken, so the ID should come from
            // getNextFreeDirectoryID or be otherwise unused.
            database.directoryTable.directories.Add(m_nId, this);
        }

        public int id => m_nId;

        public void removeFromDatabase()
        {
            database.directoryTable.directories.Remove(m_nId);
        }
    }

    /// <summary>
    /// Tree node for a managed directory; adding or removing it also adds or removes its directory
    /// entry.
    /// </summary>
    public class CManagedDirectoryTreeNode : CDirectoryTreeNode, IManagedDatabaseObject
    {
        public CManagedDirectory managedDirectory { get; private set; }

        public CManagedDirectoryTreeNode(int a_nID, int a_nParentID, CManagedDirectory a_managedDirectory, CBaseDatabase a_database) : this(a_nID, a_nParentID, a_managedDirectory, a_database, TTreeItemFlags.Visible | TTreeItemFlags.Read | TTreeItemFlags.Write)
        {
        }

        /// <summary>
        /// The base constructor already dereferences the directory for its ID, so a null directory
        /// fails there before the explicit check below.
        /// </summary>
        public CManagedDirectoryTreeNode(int a_nID, int a_nParentID, CManagedDirectory a_managedDirectory, CBaseDatabase a_database, TTreeItemFlags a_flags) : base(a_nID, a_nParentID, a_managedDirectory.id, "0-", "0-", "", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", a_database, false), 0, a_database)
        {
            if (ReferenceEquals(a_managedDirectory, null))
                throw new ArgumentNullException("The managed directory may not be null!");

            m_flags = a_flags;

            managedDirectory = a_managedDirectory;
        }

        public void addToDatabase()
        {
            // The directory goes in first, so an ID clash in the directory table throws before the
            // node is listed.
            managedDirectory.addToDatabase();

            // The node is kept in both the dictionary and the list, and both must be updated
            // together so they stay in step.
            m_database.currentTreeTable.nodeDictionary.Add(m_nID, this);
            m_database.currentTreeTable.nodeList.Add(this);

            // Only children that are managed objects are added; other child nodes are expected to
            // be in the database already.
            foreach (IBaseTreeNode node in childNodes)
            {
                if (node is IManagedDatabaseObject)
                {
                    (node as IManagedDatabaseObject).addToDatabase();
                }
            }
        }

        /// <summary>
        /// Unlike addToDatabase, child nodes are not removed here, so managed children must be
        /// removed by the caller.
        /// </summary>
        public void removeFromDatabase()
        {
            managedDirectory.removeFromDatabase();

            m_database.currentTreeTable.nodeDictionary.Remove(m_nID);
            m_database.currentTreeTable.nodeList.Remove(this);
        }
    }

    /// <summary>
    /// The parameter tree node for adding new nodes/managed parameters into the database.
    /// </summary>
    public class CManagedParameterTreeNode : CParameterTreeNode, IManagedDatabaseObject
    {
        /// <summary>
        /// Creates a new instance of the managed parameter tree node with the given ID, parameter and parent tree node.
        /// </summary>
        /// <param name="a_nID">the ID of the tree node</param>
        /// <param name="a_parentTreeNode">the parent tree node, i.e. the directory to be displayed</param>
        /// <param name="a_nParameterID">the ID of the parameter represented by this managed node</param>
        /// <param name="a_database">the database in which the node is added at the end</param>
        public CManagedParameterTreeNode(int a_nID, CManagedDirectoryTreeNode a_parentTreeNode, int a_nParameterID, CBaseDatabase a_database) : this(a_nID, a_parentTreeNode, a_nParameterID, a_database, TTreeItemFlags.Visible | TTreeItemFlags.Read | TTreeItemFlags.Write)
        {
        }

        /// <summary>
        /// Creates a new instance of the managed parameter tree node with the given ID, parameter, parent tree node and flags.
        /// </summary>
        /// <param name="a_nID">the ID of the tree node</param>
        /// <param name="a_parentTreeNode">the parent tree node, i.e. the directory to be displayed</param>
        /// <param name="a_nParameterID">the ID of the parameter represented by this managed node</param>
        /// <param name="a_database">the database in which the node is added at the end</param>
        /// <param name="a_flags">the flags for the tree node</param>
        public CManagedParameterTreeNode(int a_nID, CManagedDirectoryTreeNode a_parentTreeNode, int a_nParameterID, CBaseDatabase a_database, TTreeItemFlags a_flags) : base(a_nID, a_parentTreeNode.id, a_nParameterID, "0-", "0-", "", "0-", new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("", a_database, false), 0, a_database)
        {
            // The base constructor already reads the parent's ID, so a null parent fails there
            // before this check is reached.
            if (ReferenceEquals(a_parentTreeNode, null))
                throw new ArgumentNullException("The parent managed directory tree node may not be null!");

            m_flags = a_flags;

            // Links this node under the managed directory node so that a later addToDatabase of
            // the parent also adds this node.
            setParentTreeNode(a_parentTreeNode);
        }

        public void addToDatabase()
        {
            // Throws if the tree node ID is already present; getNextFreeTreeNodeID gives an unused
            // one.
            m_database.currentTreeTable.nodeDictionary.Add(m_nID, this);
            m_database.currentTreeTable.nodeList.Add(this);
        }

        public void removeFromDatabase()
        {
            m_database.currentTreeTable.nodeDictionary.Remove(m_nID);
            m_database.currentTreeTable.nodeList.Remove(this);
        }
    }

    #endregion managed databse objects

    /// <summary>
    /// An interface for a managed database object. A managed database object is bound to a given database.
    /// </summary>
    public interface IManagedDatabaseObject
    {
        /// <summary>
        /// Adds the managable database object to the database.
        /// </summary>
        void addToDatabase();

        /// <summary>
        /// Gets the current ID.
        /// </summary>
        int id { get; }

        /// <summary>
        /// Removes the managable database object from the database.
        /// </summary>
        void removeFromDatabase();
    }
}
