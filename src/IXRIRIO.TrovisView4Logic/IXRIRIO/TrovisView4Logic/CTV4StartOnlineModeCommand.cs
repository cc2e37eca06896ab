/*
 * Starts online mode. execute runs the pre-read directory functions and gathers the status tree
 * nodes and the requested nodes without duplicates. With automatic tree dependencies it also adds
 * the tree nodes of the registered auto-read parameters. From these it builds the parameter and
 * communication string maps and hands them to threadStartOnlineMode. It then switches operating
 * mode on once for each sif of the directories under the root node and returns true.
 */
using IXRIRIO.Common.Collections;
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.commData;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4StartOnlineModeCommand : CTV4BaseCommunicationCommand
        {
        /// <summary>
        /// Private copy of the caller's list made in the constructor; a null list throws there
        /// through Count.
        /// </summary>
        List<IBaseTreeNode> m_NodeList;

        internal CTV4StartOnlineModeCommand(asyncCommunicationDelegate a_callback, IList<IBaseTreeNode> a_NodeList,
                                            TCommunicationCommand a_command, object[] a_commandArgs,
                                            bool a_bIsFinalStep)
            : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, null)
            {
            m_NodeList = new List<IBaseTreeNode>(a_NodeList.Count);
            m_NodeList.AddRange(a_NodeList);
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            // Bearbeiten des PrePostFunction "preStartOnlineAction"
            communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeDirectoryPrePostDelegate(databaseFunctions.executeDirectoryPrePostFunctions), m_NodeList,
                                                                                                   CTV4DatabaseFunctions.TPrePostFunction.preReadAction,
                                                                                                   databaseFunctions.getCommunicationTV4Action() | TTV4Action.STATUS_ONLINE);

            // Capacity is the sum of both counts, the most the two lists can add; e.g. three
            // status nodes and two requested nodes, one of them also a status node, give four
            // entries.
            List<IBaseTreeNode> onlineNodeList = databaseFunctions.getStatusTreeNodes();
            CListDict<IBaseTreeNode> allOnlineTreeNodes = new CListDict<IBaseTreeNode>(onlineNodeList.Count + m_NodeList.Count);

            addTreeNodesToList(onlineNodeList, allOnlineTreeNodes);
            addTreeNodesToList(m_NodeList, allOnlineTreeNodes);

            // registerAutoReadOnlineTreeParameters returns the auto-dependency parameters, and
            // every tree node showing one of them is added too; CTV4StopOnlineModeCommand undoes
            // the registration.
            if (databaseFunctions.database.currentMainTable.autoTreeDep)
                {
                HashSet<IBaseParameter> allAutoDeps = communicationThread.communicationManager.registerAutoReadOnlineTreeParameters(m_NodeList);

                foreach (IBaseParameter autoDepParam in allAutoDeps)
                    addTreeNodesToList(databaseFunctions.database.currentTreeTable.getParameterTreeNodes(autoDepParam), allOnlineTreeNodes);
                }

            // The third argument is false, where the read command passes its recursion flag, so
            // only the collected nodes themselves are turned into communication parameters.
            COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> commParametersDict
                = CTV4DatabaseFunctions.generateCommParametersDict(allOnlineTreeNodes, CTV4DatabaseFunctions.TCommunicationType.read, false,
                                                                   databaseFunctions.getCommunicationDataSource(), false);
            CTV4DatabaseFunctions.addAllAPsToCommParametersDict(commParametersDict, CTV4DatabaseFunctions.TCommunicationType.read,
                                                                databaseFunctions.getCommunicationDataSource());

            communicationThread.communicationManager.invokeOnlineReadParametersEvent(commParametersDict);

            COrderedDictionary<string, List<CTV4CommunicationParameter>> dictCommunicationStringsToParameter = CTV4DatabaseFunctions.generateCommStringsDict(
                commParametersDict.Values, false);

            // Maps each communication parameter to what getPmAs returns for it over the whole
            // dictionary, computed once here and handed to the thread.
            var param2PM = new Dictionary<CTV4CommunicationParameter, IList<CTV4CommunicationParameter>>(commParametersDict.Count);

            foreach (var param in commParametersDict.Values)
                param2PM.Add(param, CTV4DatabaseFunctions.getPmAs(param, commParametersDict.Values));

            // With no communication strings the thread is not started, but operating mode is still
            // switched on below.
            if (dictCommunicationStringsToParameter.Count > 0)
                communicationThread.threadStartOnlineMode(dictCommunicationStringsToParameter, commParametersDict, param2PM,
                                                          databaseFunctions, m_NodeList);

            // Directories are taken from the root node, not from the requested nodes, so operating
            // mode covers the directories of the whole tree.
            ICollection<CTV4Directory> directories =
                CTV4DatabaseFunctions.getDirectoriesWithSubDirs(new IBaseTreeNode[] {databaseFunctions.database.currentTreeTable.rootNode},
                                                                CTV4DatabaseFunctions.TCommunicationType.dontCare);

            // Several directories can share one sif; the set makes setOperatingMode(true) run once
            // per sif, e.g. five directories over two sifs give two calls.
            var dirSifs = new HashSet<ISIFDataCoreWrapper>();

            foreach (CTV4Directory dir in directories)
                {
                if (dirSifs.Contains(dir.sif) == false)
                    {
                    dirSifs.Add(dir.sif);
                    dir.sif.setOperatingMode(true);
                    }
                }
            return true;
            }

        /// <summary>
        /// Appends each node that is not already in the target, so the first occurrence keeps its
        /// place.
        /// </summary>
        private static void addTreeNodesToList(IEnumerable<IBaseTreeNode> a_parameterTreeNodes, CListDict<IBaseTreeNode> a_NodeList)
            {
            foreach (IBaseTreeNode treeNode in a_parameterTreeNodes)
                {
                if (a_NodeList.Contains(treeNode) == false)
                    a_NodeList.Add(treeNode);
                }
            }
        }
    }
