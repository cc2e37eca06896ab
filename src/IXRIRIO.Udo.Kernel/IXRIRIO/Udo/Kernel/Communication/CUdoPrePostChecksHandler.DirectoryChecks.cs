using System;
using System.Collections.Generic;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The directory checks of CUdoPrePostChecksHandler, which 070's copy calls but does not hold: before the
    /// parameter checks every directory to be communicated runs its pre-read/pre-write action; a directory whose
    /// action fails is not communicated, the others (and their visible sub directories with an interactive graphic)
    /// are kept; after the transfer the kept directories run their post-read/post-write action.
    /// </summary>
    internal partial class CUdoPrePostChecksHandler
    {
        private readonly List<CUdoDirectoryTreeNode> m_succeededPreActionDirectories = new List<CUdoDirectoryTreeNode>();

        internal void executeDirectoriesPreChecks()
        {
            if (m_communicationActionState != ECommunicationActionStates.Beginning)
            {
                throw new Exception(@"The directory pre checks may only be executed once at the beginning!");
            }

            foreach (IBaseTreeNode treeNode in new List<IBaseTreeNode>(m_treeNodesList))
            {
                if (treeNode.treeItemType != TTreeItemTypes.Directory)
                {
                    continue;
                }

                CUdoDirectoryTreeNode directoryTreeNode = (CUdoDirectoryTreeNode)treeNode;
                IBaseDirectory directory = directoryTreeNode.treeItemDirectory;
                CBaseDatabase database = (CBaseDatabase)directory.database;
                bool bSucceeded = m_communicationType == EUdoCommunicationTypes.Reading
                    ? database.delayMethodInvoker.invokeActionMethod(directory.preRead)
                    : database.delayMethodInvoker.invokeActionMethod(directory.preWrite);

                if (bSucceeded)
                {
                    m_succeededPreActionDirectories.Add(directoryTreeNode);
                    addSucceededPreActionDirectoryToInternalList(directoryTreeNode);
                }
                else
                {
                    m_treeNodesList.Remove(treeNode);
                }
            }

            m_communicationActionState = ECommunicationActionStates.PreDirectoryChecksExecuted;
        }

        internal void executeDirectoriesPostChecks()
        {
            foreach (CUdoDirectoryTreeNode directoryTreeNode in m_succeededPreActionDirectories)
            {
                IBaseDirectory directory = directoryTreeNode.treeItemDirectory;
                CBaseDatabase database = (CBaseDatabase)directory.database;
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    database.delayMethodInvoker.invokeActionMethod(directory.postRead);
                }
                else
                {
                    database.delayMethodInvoker.invokeActionMethod(directory.postWrite);
                }
            }
            m_succeededPreActionDirectories.Clear();
            m_communicationActionState = ECommunicationActionStates.PostDirectoryChecksExecuted;
        }
    }

    /// <summary>
    /// The directory reads of CUdoCyclicPrePostChecksHandler (online mode), which 070's copy calls but does not hold:
    /// every online directory whose pre-read action succeeds is kept online and its parameters become communication
    /// parameters; the readability of all watched parameters is observed until the post reads.
    /// </summary>
    internal partial class CUdoCyclicPrePostChecksHandler
    {
        internal void executePreReadsOfDirectories(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
        {
            foreach (IBaseDirectoryTreeNode directoryTreeNode in a_directoryTreeNodes)
            {
                IBaseDirectory directory = directoryTreeNode.treeItemDirectory;
                CBaseDatabase database = (CBaseDatabase)directory.database;
                if (!database.delayMethodInvoker.invokeActionMethod(directory.preRead))
                {
                    continue;
                }
                if (!m_onlineDirectoryTreeNodes.Contains(directoryTreeNode))
                {
                    m_onlineDirectoryTreeNodes.Add(directoryTreeNode);
                }
                addTreeNodesToCommunicationParameters(((CDirectoryTreeNode)directoryTreeNode).getAllTreeNodesInDirectory(false));
            }

            foreach (IUdoParameter parameter in m_allAvailableParameters)
            {
                parameter.ReadabilityChanged += param_ReadabilityChanged;
            }
            state = EUdoCyclicPrePostChecksHandlerStates.PreReadOfDirectoriesExecuted;
        }

        internal void executePostReadsOfDirectories()
        {
            foreach (IUdoParameter parameter in m_allAvailableParameters)
            {
                parameter.ReadabilityChanged -= param_ReadabilityChanged;
            }
            foreach (IBaseDirectoryTreeNode directoryTreeNode in m_onlineDirectoryTreeNodes)
            {
                IBaseDirectory directory = directoryTreeNode.treeItemDirectory;
                ((CBaseDatabase)directory.database).delayMethodInvoker.invokeActionMethod(directory.postRead);
            }
            state = EUdoCyclicPrePostChecksHandlerStates.Beginning;
        }
    }
}
