/*
 * Finds the parameters that depend on a set of tree nodes and reads their tree nodes. For each
 * input parameter node, the node and all its parent directories are checked. For each input
 * directory node, its contents are checked as well. Each node is looked up in the current tree
 * table for parameters with WRITE dependencies, or with READ, VISIBLE and LOCKED dependencies when
 * not writing. The tree nodes of those parameters are collected without duplicates and passed to
 * communicateTreeNodes as a read. In writing mode, the writeable parameters under the input nodes
 * are also gathered, together with their direct communication dependents, and passed to the same
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    internal class CUdoAutoTreeDependenciesCommunicationCommand : CUdoCommunicationCommandBase
    {
        /// <summary>
        /// The sub-directory flag is used twice: to expand directory nodes during collection and
        /// again as the flag given to communicateTreeNodes.
        /// </summary>
        internal CUdoAutoTreeDependenciesCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, IList<IBaseTreeNode> a_treeNodesList, EUdoCommunicationTypes a_communicationType, bool a_bAreSubDirectoriesIncluded)
            : base(a_clientConnection, a_dataModel)
        {
            m_communicationType = a_communicationType;
            m_treeNodesList = a_treeNodesList;
            m_bAreSubDirectoriesIncluded = a_bAreSubDirectoriesIncluded;
        }

        public override string actionInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("AutoTreeDependenciesAction"); }
        }

        public override string executedInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("AutoTreeDependenciesExecuted"); }
        }

        public override string executingInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("AutoTreeDependenciesExecuting"); }
        }

        public override string id
        {
            get { return "CUdoAutoTreeDependenciesCommunicationCommand"; }
        }

        protected override void execute()
        {
            // With an Unknown type nothing is collected and communicateTreeNodes is not called.
            if (m_communicationType == EUdoCommunicationTypes.Unknown)
            {
                return;
            }

            // Duplicates are filtered with Contains before each Add, so a node reached from
            // several inputs or dependencies is read once.
            IList<IBaseTreeNode> l_additionalTreeNodesList = new List<IBaseTreeNode>();
            foreach (IBaseTreeNode l_communicationTreeNode in m_treeNodesList)
            {
                IBaseTreeNode l_currentTreeNode = l_communicationTreeNode;
                List<IBaseTreeNode> l_currentTreeNodeAndParentsList = null;
                switch (l_communicationTreeNode.treeItemType)
                {
                    // A parameter node is listed together with each ancestor directory, walking
                    // parentDirectoryTreeNode until null; for parameter P in directory B inside
                    // root A this gives [P, B, A].
                    case TTreeItemTypes.Parameter:
                        {
                            l_currentTreeNodeAndParentsList = new List<IBaseTreeNode>();
                            do
                            {
                                l_currentTreeNodeAndParentsList.Add(l_currentTreeNode);

                                l_currentTreeNode = l_currentTreeNode.parentDirectoryTreeNode;
                            } while (l_currentTreeNode != null);
                            break;
                        }
                    // A directory node is listed with its ancestors first and then with the nodes
                    // inside it; the cast requires every Directory item here to be a
                    // CDirectoryTreeNode.
                    case TTreeItemTypes.Directory:
                        {
                            l_currentTreeNodeAndParentsList = new List<IBaseTreeNode>();
                            do
                            {
                                l_currentTreeNodeAndParentsList.Add(l_currentTreeNode);

                                l_currentTreeNode = l_currentTreeNode.parentDirectoryTreeNode;
                            } while (l_currentTreeNode != null);

                            l_currentTreeNodeAndParentsList.AddRange(((CDirectoryTreeNode)l_communicationTreeNode).getAllTreeNodesInDirectory(m_bAreSubDirectoriesIncluded));
                            break;
                        }
                    // Any other item type leaves execute entirely, so nodes collected for earlier
                    // inputs are discarded and nothing is communicated.
                    default:
                        {
                            return;
                        }
                }

                foreach (IBaseTreeNode l_currentTreeNodeFromList in l_currentTreeNodeAndParentsList)
                {
                    IEnumerable<IBaseParameter> l_dependentParameters;
                    // Writing looks only at WRITE dependencies; every other type gathers READ,
                    // VISIBLE and LOCKED dependencies, concatenated into one sequence.
                    if (m_communicationType == EUdoCommunicationTypes.Writing)
                    {
                        l_dependentParameters = dataModel.database.currentTreeTable.getDependentParameters("WRITE", l_currentTreeNodeFromList.id);
                    }
                    else
                    {
                        l_dependentParameters = dataModel.database.currentTreeTable.getDependentParameters("READ", l_currentTreeNodeFromList.id);
                        l_dependentParameters = l_dependentParameters.Concat(dataModel.database.currentTreeTable.getDependentParameters("VISIBLE", l_currentTreeNodeFromList.id));
                        l_dependentParameters = l_dependentParameters.Concat(dataModel.database.currentTreeTable.getDependentParameters("LOCKED", l_currentTreeNodeFromList.id));
                    }

                    foreach (IBaseParameter l_dependentParameter in l_dependentParameters)
                    {
                        // One parameter can sit at several tree nodes; each of them is added.
                        IEnumerable<IBaseTreeNode> l_parameterTreeNodes = dataModel.database.currentTreeTable.getParameterTreeNodes(l_dependentParameter);
                        foreach (IBaseTreeNode l_parameterTreeNode in l_parameterTreeNodes)
                        {
                            if (!l_additionalTreeNodesList.Contains(l_parameterTreeNode))
                            {
                                l_additionalTreeNodesList.Add(l_parameterTreeNode);
                            }
                        }
                    }
                }
            }

            // Stays null unless writing, so a read passes no write parameters.
            IList<IBaseParameter> l_writeParameters = null;
            if (m_communicationType == EUdoCommunicationTypes.Writing)
            {
                l_writeParameters = new List<IBaseParameter>();
                foreach (IBaseTreeNode l_treeNode in m_treeNodesList)
                {
                    addAllWriteParameters(l_treeNode, l_writeParameters);
                }
            }

            // The dependent nodes are always communicated as Reading, even when the command was
            // created for writing; the write set travels separately in l_writeParameters.
            communicateTreeNodes(l_additionalTreeNodesList, EUdoCommunicationTypes.Reading, m_bAreSubDirectoriesIncluded, false, false, 0, true, l_writeParameters);
        }

        /// <summary>
        /// Walks the whole subtree depth first and recurses into the children of every node,
        /// whatever its item type, so writeable parameters nested in sub-directories are included.
        /// </summary>
        private void addAllWriteParameters(IBaseTreeNode a_node, IList<IBaseParameter> a_writeParameters)
        {
            if (a_node.treeItemType == TTreeItemTypes.Parameter && a_node.isItemWriteable)
            {
                this.addWriteParameterWithAPs(a_node.treeItemParameter, a_writeParameters);
            }
            foreach (IBaseTreeNode l_childNode in a_node.childNodes)
            {
                addAllWriteParameters(l_childNode, a_writeParameters);
            }
        }

        /// <summary>
        /// The Contains check comes before recursion, so it removes duplicates and also ends
        /// cycles: if A depends on B and B on A, A and B are each added once and the walk stops.
        /// </summary>
        private void addWriteParameterWithAPs(IBaseParameter a_parameter, IList<IBaseParameter> a_writeParameters)
        {
            if (!a_writeParameters.Contains(a_parameter))
            {
                a_writeParameters.Add(a_parameter);

                foreach(IBaseParameter l_writeParameter in a_parameter.getDirectCommunicationDependetParameters())
                {
                    addWriteParameterWithAPs(l_writeParameter, a_writeParameters);
                }
            }
        }

        private bool m_bAreSubDirectoriesIncluded;

        private EUdoCommunicationTypes m_communicationType;

        /// <summary>
        /// Read twice during execute: once to collect dependencies and again to gather write
        /// parameters.
        /// </summary>
        private IList<IBaseTreeNode> m_treeNodesList;
    }
}
