using System;
using System.Collections.Generic;
using System.Diagnostics;

using IXRIRIO.CoreObjects;
using IXRIRIO.Common.Collections;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// CUdoCyclicPrePostChecksHandler is a helper class for the communication between <see cref="IUdoParameter"/> and a device. 
    /// It provides functionality for the cyclic communication.
    /// </summary>
    internal partial class CUdoCyclicPrePostChecksHandler
    {
        #region Constructor

        /// <summary>
        /// Constructor of the <see cref="CUdoCyclicPrePostChecksHandler"/> class.
        /// </summary>
        /// <param name="a_onParamReadabilityChangedAction">Method pointer to be called when parameter readability changes.</param>
        public CUdoCyclicPrePostChecksHandler(Action a_onParamReadabilityChangedAction)
        {
            // The action is run for every readability change event raised by a watched parameter.
            this.m_onParamReadabilityChangedAction = a_onParamReadabilityChangedAction;
        }

        #endregion




        #region Properties

        /// <summary>
        /// Contains all communication parameters that have been handled in the last experation of the communication timer.
        /// </summary>
        public COrderedDictionary<int, CUdoCommunicationParameter> communicationParameters
        {
            get
            {
                // The live dictionary is returned, so callers see and can change the handler's own
                // data.
                return this.m_communicationParameters;
            }
        }

        /// <summary>
        /// Returns all online directories.
        /// </summary>
        public IList<IBaseDirectoryTreeNode> onlineDirectories
        {
            get
            {
                return this.m_onlineDirectoryTreeNodes;
            }
        }

        /// <summary>
        /// Gets the currently used state of the handler.
        /// </summary>
        internal EUdoCyclicPrePostChecksHandlerStates state { get; private set; }

        #endregion




        #region Event-Handlers

        /// <summary>
        /// Event-Handler of the <see cref="IUdoParameter.ReadabilityChanged"/> event.
        /// </summary>
        /// <param name="sender">Object which triggers the event.</param>
        /// <param name="e">Event arguments.</param>
        private void param_ReadabilityChanged(object sender, EventArgs e)
        {
            // The sender and arguments are dropped; the action is given no information about which
            // parameter changed.
            this.m_onParamReadabilityChangedAction();
        }

        #endregion




        #region Methods

        /// <summary>
        /// Adds the specified <paramref name="a_treeNodes"/> to the communication parameters.
        /// </summary>
        /// <param name="a_treeNodes">All tree nodes.</param>
        /// <remarks>
        /// Only tree nodes of type <see cref="TTreeItemTypes.Parameter"/> are handled; for each of them
        /// <see cref="applyAsCommunicationParameter(IBaseParameter)"/> is called.
        /// </remarks>
        internal void addTreeNodesToCommunicationParameters(IList<IBaseTreeNode> a_treeNodes)
        {
            if (a_treeNodes != null)
            {
                foreach (IBaseTreeNode udoTreeNode in a_treeNodes)
                {
                    // Directory nodes are skipped here, and child nodes are not visited.
                    if (udoTreeNode.treeItemType == TTreeItemTypes.Parameter)
                        this.applyAsCommunicationParameter(udoTreeNode.treeItemParameter);
                }
            }
        }

        /// <summary>
        /// Adds/applies the specified <paramref name="a_treeItemParameter"/> to the communication parameters.
        /// The checks if there are dependent parameters. If there are dependent parameters, they are applyied as well.
        /// The <paramref name="a_treeItemParameter"/>-object will be added to the <see cref="m_communicationParameters"/> list.
        /// </summary>
        /// <param name="a_treeItemParameter">Parameter to apply.</param>
        [DebuggerStepThrough]
        internal void applyAsCommunicationParameter(IBaseParameter a_treeItemParameter)
        {
            this.applyAsCommunicationParameter(a_treeItemParameter, null);
        }

        /// <summary>
        /// Applies the specified <paramref name="a_treeItemParameter"/> as a communication parameter.
        /// </summary>
        /// <param name="a_treeItemParameter">Parameter to apply.</param>
        /// <param name="a_correspondingCommParamWithDependencies">Corresponding communication parameter that has to be updated after all dependencies have been identified.</param>
        private void applyAsCommunicationParameter(IBaseParameter a_treeItemParameter, CUdoCommunicationParameter a_correspondingCommParamWithDependencies)
        {
            // This is not fully correct because async-brick could wait for an answer. 
            // After a timeout error be send, the command would not be executed 
            // before a process-pass ended... but it should be...
            if (a_treeItemParameter.executeFlag)
                return;

            // Every parameter that is not executing is recorded, including unreadable ones and
            // repeats, before the read check.
            this.m_allAvailableParameters.Add((IUdoParameter)a_treeItemParameter);

            // Only readable parameters become communication parameters.
            if (!a_treeItemParameter.readFlag)
                return;

            IEnumerable<IBaseParameter> directCommunicationDependentParameters = a_treeItemParameter.getDirectCommunicationDependetParameters();
            // A parameter with no dependents and no communication item has nothing to poll and is
            // skipped.
            if (directCommunicationDependentParameters == null && String.IsNullOrEmpty(a_treeItemParameter.communicationItem))
                return;

            // A known id is not added twice; its pre/post check state is copied to the dependent
            // parameter that points to it instead.
            if (this.m_communicationParameters.ContainsKey(a_treeItemParameter.id))
            {
                if (a_correspondingCommParamWithDependencies != null)
                    a_correspondingCommParamWithDependencies.setPrePostCheckState(this.m_communicationParameters[a_treeItemParameter.id].prePostCheckState);
                return;
            }

            // The parent parameter is passed along so a dependent gets linked to the parameter
            // that led to it.
            CUdoCommunicationParameter commParam = new CUdoCommunicationParameter((IUdoParameter)a_treeItemParameter, EUdoCommunicationTypes.Reading, a_correspondingCommParamWithDependencies);
            // Added before its dependents are visited, so a loop of dependencies ends at the
            // ContainsKey check above.
            this.m_communicationParameters.Add(a_treeItemParameter.id, commParam);

            if (directCommunicationDependentParameters != null)
            {
                foreach (IBaseParameter communicationDependentParameter in directCommunicationDependentParameters)
                    this.applyAsCommunicationParameter(communicationDependentParameter, commParam);
            }
        }

        /// <summary>
        /// Apllies all communication parameters of the specified tree node.
        /// </summary>
        /// <param name="a_treeNode"><see cref="IBaseTreeNode"/>-object to perform the method on.</param>
        private void applyCommunicationParametersOfTreeNode(IBaseTreeNode a_treeNode)
        {
            // If the treeitem-type of a tree node is "directory",
            // stop the recursion here.
            if (a_treeNode.treeItemType != TTreeItemTypes.Parameter)
                return;

            this.applyAsCommunicationParameter(a_treeNode.treeItemParameter);

            // Child parameter nodes are handled depth-first after their parent.
            if (a_treeNode.childNodes != null && a_treeNode.childNodes.Count > 0)
            {
                foreach (IBaseTreeNode childTreeNode in a_treeNode.childNodes)
                    this.applyCommunicationParametersOfTreeNode(childTreeNode);
            }
        }

        /// <summary>
        /// Returns the identifiers of all online directorys with an interactive graphic dialog.
        /// </summary>
        /// <returns>List containing all the identifiers of all online directories with an interactive graphic dialog.</returns>
        internal IList<int> getIdentifiersOfOnlineDirectoriesWithInteractiveGrahic()
        {
            List<int> interactiveGraphicDirectoryNodeIDs = new List<int>(this.m_onlineDirectoryTreeNodes.Count);
            foreach (IBaseDirectoryTreeNode onlineDirectoryTreeNode in this.m_onlineDirectoryTreeNodes)
            {
                // Only CUdoDirectoryTreeNode instances can hold an interactive graphic; other
                // directory types are skipped.
                if (onlineDirectoryTreeNode is CUdoDirectoryTreeNode && ((CUdoDirectoryTreeNode)onlineDirectoryTreeNode).interactiveGraphic != null)
                    interactiveGraphicDirectoryNodeIDs.Add(((IBaseTreeNode)onlineDirectoryTreeNode).id);
            }
            return interactiveGraphicDirectoryNodeIDs;
        }

        #endregion




        #region Variables

        /// <summary>
        /// Method-pointer to be called when the parameter readability changes.
        /// </summary>
        private Action m_onParamReadabilityChangedAction;

        /// <summary>
        /// Contains all accessable arameters.
        /// </summary>
        private List<IUdoParameter> m_allAvailableParameters = new List<IUdoParameter>();

        /// <summary>
        /// Contains communication parameters which have been handled over the last process pass.
        /// </summary>
        private COrderedDictionary<int, CUdoCommunicationParameter> m_communicationParameters = new COrderedDictionary<int, CUdoCommunicationParameter>();

        /// <summary>
        /// Contains all <see cref="TTreeItemTypes.Directory"/> typed <see cref="IUdoTreeNode"/> elements 
        /// that are readable (<see cref="CUdoTreeNodeAnalyzer.isReadable"/> returns true to them).
        /// </summary>
        private List<IBaseDirectoryTreeNode> m_onlineDirectoryTreeNodes = new List<IBaseDirectoryTreeNode>();

        #endregion
    }
}
