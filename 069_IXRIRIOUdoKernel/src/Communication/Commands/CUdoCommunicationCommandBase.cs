using System;
using System.Collections.Generic;
using System.Diagnostics;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    /// <summary>
    /// Base class for all User Device Object communication commands which depend on a client connection object and a data model object 
    /// and support the <see cref="T:IXRIRIO.LittleTools.IProgressCapable" /> interface for execution progress reported to the user.
    /// </summary>
    /// <remarks>
    /// Use <see cref="T:IXRIRIO.Udo.Kernel.CUdoApplicationControlManagerBase"/> instead of this class to access high level features like <see cref="T:IXRIRIO.Common.ControlManagerProgressEventArgs" /> 
    /// control manager progress event. Select a command by using one of the application control manager’s specialized read/write methods.
    /// </remarks>
    public abstract class CUdoCommunicationCommandBase : CUdoCommandBase
    {
        /// <summary>
        /// Gets the flag if all post checks of every communicated parameter were succeeded. For more information see
        /// <see cref="M:IXRIRIO.Udo.BaseInterfacesAndTypes.IBaseParameter.postCheckValueWhileReading(IXRIRIO.AccessServer.BaseInterfaces.IBaseTransaction,IXRIRIO.AccessServer.BaseInterfaces.IExecutionContext,IXRIRIO.Udo.BaseInterfacesAndTypes.EUdoCommuncationModes)" />,
        /// <see cref="M:IXRIRIO.Udo.BaseInterfacesAndTypes.IBaseParameter.postCheckValueWhileWriting(IXRIRIO.AccessServer.BaseInterfaces.IBaseTransaction,IXRIRIO.AccessServer.BaseInterfaces.IExecutionContext,System.Boolean)" />,
        /// <see cref="M:IXRIRIO.Udo.BaseInterfacesAndTypes.IBaseParameter.postCheckValueWhileReadingOnline(IXRIRIO.AccessServer.BaseInterfaces.IBaseTransaction,IXRIRIO.AccessServer.BaseInterfaces.IExecutionContext)" />
        /// and <see cref="M:IXRIRIO.Udo.BaseInterfacesAndTypes.IBaseParameter.postCheckValueWhileWritingOnline(IXRIRIO.AccessServer.BaseInterfaces.IBaseTransaction,IXRIRIO.AccessServer.BaseInterfaces.IExecutionContext)" />.
        /// </summary>
        protected bool areParametersPostChecksSucceeded
        {
            get;
            private set;
        }
        /// <summary>
        /// The Action object for the business layer which might be executed if a communication error occurs.
        /// </summary>
        internal Action<string> communicationErrorAction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the data model object.
        /// </summary>
        protected CUdoDataModel dataModel
        {
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IXRIRIO.Udo.Kernel.Communication.Commands.CUdoCommunicationCommandBase" /> class.
        /// </summary>
        /// <param name="a_clientConnection">The client connection object.</param>
        /// <param name="a_dataModel">The data model object.</param>
        internal CUdoCommunicationCommandBase(IClientConnection a_clientConnection, CUdoDataModel a_dataModel)
            : base(a_clientConnection)
        {
            dataModel = a_dataModel;
            // Cancellation is reported as cancelled rather than as a failure for these commands
            // unless a derived class sets this flag back.
            treatCancelAsError = false;
        }

        /// <summary>
        /// Gets the information about the <see cref="T:IXRIRIO.Udo.Kernel.Communication.Commands.CUdoCommunicationCommandBase"/> if its execution has been cancelled.
        /// </summary>
        /// <value>
        /// The cancelled information.
        /// </value>
        public override string cancelledInfoText
        {
            get
            {
                // The cancel message is built by appending a localized suffix to the action text,
                // so the action text must read as a complete phrase on its own.
                return actionInfoText + CUdoKernelResources.LANGUAGE_MANAGER.getString( "CancelledSuffix" );
            }
        }

        /// <summary>
        /// Gets the information about the <see cref="T:IXRIRIO.Udo.Kernel.Communication.Commands.CUdoCommunicationCommandBase"/> if its execution has been failed.
        /// </summary>
        /// <value>
        /// The failed information.
        /// </value>
        public override string failedInfoText
        {
            get
            {
                // The failure message is built the same way as the cancel message, with a
                // localized failure suffix appended to the action text.
                return actionInfoText + CUdoKernelResources.LANGUAGE_MANAGER.getString( "FailedSuffix" );
            }
        }

        /// <summary>
        /// Communicates all parameters of the specified tree nodes without interacive graphic actions.
        /// </summary>
        /// <param name="a_treeNodes">The collection of tree nodes whose parameters are to be communicated.</param>
        /// <param name="a_communicationType">Reading or Writing the parameters of the specified tree nodes.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">If true the parameters of child tree nodes are included.</param>
        /// <param name="a_bAreInteractiveGraphicsActionsIncluded">If true the interactive graphic actions of the specified tree nodes are executed.</param>
        [DebuggerStepThrough]
        protected void communicateTreeNodes( IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType
            , bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded )
        {
            // This overload does not abort on a failed post check, starts the progress count at
            // zero and applies sub-command errors.
            communicateTreeNodes( a_treeNodes, a_communicationType
                , a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, false, 0, true );
        }

        /// <summary>
        /// Communicates all parameters of the specified tree nodes without interacive graphic actions.
        /// </summary>
        /// <param name="a_treeNodes">The collection of tree nodes whose parameters are to be communicated.</param>
        /// <param name="a_communicationType">Reading or Writing the parameters of the specified tree nodes.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">If true the parameters of child tree nodes are included.</param>
        /// <param name="a_bAreInteractiveGraphicsActionsIncluded">If true the interactive graphic actions of the specified tree nodes are executed.</param>
        /// <param name="a_bAbortOnFailedPostCheck">If true the operation is aborted if a parameter post check failed.</param>
        [DebuggerStepThrough]
        protected void communicateTreeNodes( IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType
            , bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded, bool a_bAbortOnFailedPostCheck )
        {
            communicateTreeNodes( a_treeNodes, a_communicationType
                , a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, a_bAbortOnFailedPostCheck, 0, true );
        }

        /// <summary>
        /// Communicates all parameters of the specified tree nodes without interacive graphic actions.
        /// </summary>
        /// <param name="a_treeNodes">The collection of tree nodes whose parameters are to be communicated.</param>
        /// <param name="a_communicationType">Reading or Writing the parameters of the specified tree nodes.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">If true the parameters of child tree nodes are included.</param>
        /// <param name="a_bAreInteractiveGraphicsActionsIncluded">If true the interactive graphic actions of the specified tree nodes are executed.</param>
        /// <param name="a_bAbortOnFailedPostCheck">If true the operation is aborted if a parameter post check failed.</param>
        /// <param name="a_nInitialProgressStepsCount">The initial progress steps count.</param>
        [DebuggerStepThrough]
        protected void communicateTreeNodes( IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType
            , bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded
            , bool a_bAbortOnFailedPostCheck, int a_nInitialProgressStepsCount )
        {
            communicateTreeNodes( a_treeNodes, a_communicationType
                , a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, a_bAbortOnFailedPostCheck, a_nInitialProgressStepsCount, true );
        }

        /// <summary>
        /// Full overload without a black list; every parameter found under the tree nodes is
        /// communicated.
        /// </summary>
        [DebuggerStepThrough]
        protected void communicateTreeNodes( IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType
            , bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded
            , bool a_bAbortOnFailedPostCheck, int a_nInitialProgressStepsCount, bool a_applySubCommandErrors )
        {
            communicateTreeNodes( a_treeNodes, a_communicationType
                , a_bAreSubDirectoriesIncluded, a_bAreInteractiveGraphicsActionsIncluded, a_bAbortOnFailedPostCheck, a_nInitialProgressStepsCount, a_applySubCommandErrors, null );
        }

        /// <summary>
        /// Communicates all parameters of the specified tree nodes without interacive graphic actions.
        /// </summary>
        /// <param name="a_treeNodes">The collection of tree nodes whose parameters are to be communicated.</param>
        /// <param name="a_communicationType">Reading or Writing the parameters of the specified tree nodes.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">If true the parameters of child tree nodes are included.</param>
        /// <param name="a_bAreInteractiveGraphicsActionsIncluded">If true the interactive graphic actions of the specified tree nodes are executed.</param>
        /// <param name="a_bAbortOnFailedPostCheck">If true the operation is aborted if a parameter post check failed.</param>
        /// <param name="a_nInitialProgressStepsCount">The initial progress steps count.</param>
        /// <param name="a_parametersBlackList">A black list of parameters which will not be communicated.</param>
        protected void communicateTreeNodes( IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType
            , bool a_bAreSubDirectoriesIncluded, bool a_bAreInteractiveGraphicsActionsIncluded
            , bool a_bAbortOnFailedPostCheck, int a_nInitialProgressStepsCount, bool a_applySubCommandErrors, IList<IBaseParameter> a_parametersBlackList )
        {
            // The handler collects the parameters and directories to communicate; parameters on
            // the black list are excluded before any check runs.
            CUdoPrePostChecksHandler udoPrePostChecksHandler = new CUdoPrePostChecksHandler( a_treeNodes, a_communicationType, a_bAreSubDirectoriesIncluded, a_parametersBlackList );
            // Directory pre-checks run before the interactive graphics command is created, so that
            // command sees the directories the handler has prepared.
            udoPrePostChecksHandler.executeDirectoriesPreChecks();

            CUdoCommunicationCommandBase interactiveGraphicsComCommand = null;
            var finalProgressStepsCount = a_nInitialProgressStepsCount;

            // When the command is already cancelled, no interactive graphics command is created
            // and its progress steps are never counted.
            if( !isCancelled )
                if( a_bAreInteractiveGraphicsActionsIncluded && udoPrePostChecksHandler.directoryTreeNodesWithInteractiveGraphics.Count > 0 )
                {
                    switch( a_communicationType )
                    {
                        //Default reading has to be performed before communication of the interactive graphic
                        case EUdoCommunicationTypes.Reading:
                        // No interactive graphics command is created for either reading mode, so
                        // its progress steps are not added to the total.
                        case EUdoCommunicationTypes.ReadingAfterWriting:
                            break;
                        default:
                            interactiveGraphicsComCommand = new CUdoInteractiveGraphicsCommunicationCommand( clientConnection, dataModel, udoPrePostChecksHandler.directoryTreeNodesWithInteractiveGraphics, a_communicationType ) { communicationErrorAction = communicationErrorAction };
                            // The interactive graphics steps are added to the total before the
                            // parameter count is known, so the progress range covers both
                            // sub-commands.
                            finalProgressStepsCount += interactiveGraphicsComCommand.progressStepsCount;
                            break;
                    }
                }

            var areParametersPreChecked = false;

            try
            {
                // Parameter pre-checks run inside the try block, so an exception thrown here still
                // runs the directory post-checks and disposes the handler.
                udoPrePostChecksHandler.executeParametersPreChecks();
                areParametersPreChecked = true;

                // An early return inside the try still runs the finally block, so post-checks and
                // disposal happen even on cancellation.
                if( isCancelled )
                    return;

                var currentMainTable = dataModel.database.currentMainTable;
                // Only plain Writing triggers the global pre-write; the other communication types
                // skip it.
                if( a_communicationType == EUdoCommunicationTypes.Writing )
                    currentMainTable.globalPreWrite( udoPrePostChecksHandler.getBaseParametersFromCurrentCommunicationParameters(), null );

                if( isCancelled )
                    return;

                // With no parameters to communicate, progressStepsCount is not set here and keeps
                // its previous value.
                if( udoPrePostChecksHandler.readWriteParameters.Count > 0 )
                {
                    // For example, an initial count of 2, 5 interactive graphics steps and 10
                    // parameters give a total of 17 progress steps.
                    progressStepsCount = finalProgressStepsCount + udoPrePostChecksHandler.readWriteParameters.Count;
                    // Connection establishing is disabled for the sub-command because it runs
                    // inside this command's connection.
                    var subCommand = new CUdoParametersCommunicationCommand( clientConnection, dataModel, udoPrePostChecksHandler.readWriteParameters, a_communicationType ) { communicationErrorAction = communicationErrorAction, isConnectionEstablishingEnabled = false };

                    // A failed or cancelled parameter sub-command stops the sequence, so the
                    // interactive graphics command and the post-write never run.
                    if( !executeSubCommand( subCommand, true, a_applySubCommandErrors ) )
                        return;
                }

                if( isCancelled )
                    return;

                // Interactive graphics are communicated only after the parameters, and only for
                // the non-reading types selected earlier.
                if( interactiveGraphicsComCommand != null )
                    if( !executeSubCommand( interactiveGraphicsComCommand, true, a_applySubCommandErrors ) )
                        return;

                // The global post-write is queued through the delay method invoker instead of
                // being called directly, and only for plain Writing.
                if( a_communicationType == EUdoCommunicationTypes.Writing )
                    dataModel.database.delayMethodInvoker.invokeActionMethod( currentMainTable.globalPostWrite, udoPrePostChecksHandler.getBaseParametersFromCurrentCommunicationParameters() );
            }
            finally
            {
                // Post-checks run on success, failure and cancellation alike, and their result is
                // kept in areParametersPostChecksSucceeded. The parameter post-checks need finished
                // parameter pre-checks.
                if( areParametersPreChecked )
                    areParametersPostChecksSucceeded = udoPrePostChecksHandler.executeParametersPostChecks( a_bAbortOnFailedPostCheck );
                udoPrePostChecksHandler.executeDirectoriesPostChecks();

                udoPrePostChecksHandler.Dispose();
            }
        }

        /// <summary>
        /// Gets the flattened list of tree nodes which contain status parameters.
        /// </summary>
        /// <returns>A flattened list of tree nodes which contain status parameters.</returns>
        protected IList<IBaseTreeNode> getStatusTreeNodes()
        {
            var resultList = new List<IBaseTreeNode>();

            foreach( var statusParameter in dataModel.database.currentParameterTable.statusParameters )
            {
                // A status parameter may appear under several tree nodes, and a tree node may hold
                // several status parameters; the Contains check keeps each node only once.
                var parameterTreeNodes = dataModel.database.currentTreeTable.getParameterTreeNodes( statusParameter );
                if( parameterTreeNodes != null )
                    foreach( var parameterTreeNode in parameterTreeNodes )
                        if (!resultList.Contains( parameterTreeNode ) )
                            resultList.Add( parameterTreeNode );
            }

            return resultList;
        }
    }
}
