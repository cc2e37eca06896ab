using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    /// <summary>
    /// Base of every UDO command: runs execute() once on a client connection, counts progress steps (its own and
    /// those of the sub commands it runs with executeSubCommand), and holds the failed/cancelled state and the
    /// error text. Written from its callers (the commands of 070, CUdoCommunication, 066 and 072).
    /// </summary>
    public abstract class CUdoCommandBase
    {
        private readonly object m_lock = new object();
        private CUdoCommandBase m_currentSubCommand;
        private bool m_bIsCurrentSubCommandProgressAffecting;
        private int m_nFinishedSubCommandsProgressStepsCount;
        private int m_nFinishedProgressStepsCount;
        private bool m_bIsCancelled;

        protected CUdoCommandBase(IClientConnection a_clientConnection)
        {
            clientConnection = a_clientConnection;
            treatCancelAsError = true;
            oneHundredPerCentApplyingMoment = EOneHundredPerCentApplyingOptions.DelayToCommandFinish;
        }

        #region abstract and virtual members

        public abstract string id { get; }

        public abstract string actionInfoText { get; }

        public abstract string executingInfoText { get; }

        public abstract string executedInfoText { get; }

        public virtual string cancelledInfoText
        {
            get { return actionInfoText; }
        }

        public virtual string failedInfoText
        {
            get { return actionInfoText; }
        }

        protected abstract void execute();

        /// <summary>
        /// The progress of this command (percent of its progress steps, the running progress-affecting sub command
        /// included) and, while a sub command runs, the sub command's progress as the only sub progress info.
        /// </summary>
        public virtual TProgressInfo getProgressInfo()
        {
            CUdoCommandBase subCommand;
            bool bIsSubProgressAffecting;
            lock (m_lock)
            {
                subCommand = m_currentSubCommand;
                bIsSubProgressAffecting = m_bIsCurrentSubCommandProgressAffecting;
            }

            int nProgress;
            if (isExecuted)
            {
                nProgress = 100;
            }
            else if (progressStepsCount <= 0)
            {
                nProgress = 0;
            }
            else
            {
                int nFinished = m_nFinishedProgressStepsCount + m_nFinishedSubCommandsProgressStepsCount;
                if (subCommand != null && bIsSubProgressAffecting)
                {
                    nFinished += subCommand.finishedProgressStepsCount;
                }
                nProgress = (int)(100L * nFinished / progressStepsCount);
                if (nProgress > 100)
                {
                    nProgress = 100;
                }
                if (nProgress == 100 && oneHundredPerCentApplyingMoment == EOneHundredPerCentApplyingOptions.DelayToCommandFinish)
                {
                    nProgress = 99;
                }
            }

            string strText = isFailed ? failedInfoText : (isCancelled ? cancelledInfoText : (isExecuted ? executedInfoText : executingInfoText));
            TProgressInfo[] subProgressInfos = null;
            if (subCommand != null && !subCommand.progressInfoSuppressionEnabled)
            {
                subProgressInfos = new TProgressInfo[] { subCommand.getProgressInfo() };
            }
            return new TProgressInfo(strText, nProgress, isFailed, errorText, subProgressInfos);
        }

        #endregion

        #region properties

        protected IClientConnection clientConnection { get; private set; }

        /// <summary>false: a cancelled command does not count as failed (communication commands).</summary>
        protected bool treatCancelAsError { get; set; }

        public EOneHundredPerCentApplyingOptions oneHundredPerCentApplyingMoment { get; set; }

        /// <summary>true: the command shows no progress of its own (a silent connect or disconnect).</summary>
        public bool progressInfoSuppressionEnabled { get; set; }

        public int progressStepsCount { get; protected set; }

        public int finishedProgressStepsCount
        {
            get { return m_nFinishedProgressStepsCount; }
            protected set { m_nFinishedProgressStepsCount = value; }
        }

        public string errorText { get; private set; }

        public bool isFailed { get; private set; }

        public bool isExecuting { get; private set; }

        public bool isExecuted { get; private set; }

        /// <summary>Setting true cancels the command and the sub command it is running.</summary>
        public bool isCancelled
        {
            get { return m_bIsCancelled; }
            set
            {
                if (!value)
                {
                    return;
                }
                m_bIsCancelled = true;
                CUdoCommandBase subCommand;
                lock (m_lock)
                {
                    subCommand = m_currentSubCommand;
                }
                if (subCommand != null)
                {
                    subCommand.isCancelled = true;
                }
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Runs the command once. An exception of execute() fails the command with the exception's message.
        /// </summary>
        public void run()
        {
            isExecuting = true;
            try
            {
                if (!isCancelled)
                {
                    execute();
                }
            }
            catch (Exception exception)
            {
                CTracer.traceException("CUdoCommandBase.run", exception, id);
                setError(exception.Message);
            }
            finally
            {
                if (isCancelled && treatCancelAsError && !isFailed)
                {
                    setError(cancelledInfoText);
                }
                isExecuting = false;
                isExecuted = true;
            }
        }

        /// <summary>
        /// Starts the progress count again (a running command that takes on new work, e.g. a write in online mode).
        /// </summary>
        protected void reset()
        {
            lock (m_lock)
            {
                m_nFinishedProgressStepsCount = 0;
                m_nFinishedSubCommandsProgressStepsCount = 0;
            }
        }

        protected void setError()
        {
            setError(null);
        }

        protected void setError(string a_strErrorText)
        {
            errorText = string.IsNullOrEmpty(a_strErrorText) ? failedInfoText : a_strErrorText;
            isFailed = true;
            CTracer.traceError("CUdoCommandBase.setError", "Error Source: \"" + id + "\" - Error Message: \"" + errorText + "\"");
        }

        protected bool executeSubCommand(CUdoCommandBase a_subCommand)
        {
            return executeSubCommand(a_subCommand, false, true);
        }

        protected bool executeSubCommand(CUdoCommandBase a_subCommand, bool a_bIsProgressAffecting)
        {
            return executeSubCommand(a_subCommand, a_bIsProgressAffecting, true);
        }

        /// <summary>
        /// Runs a sub command on this thread. A progress-affecting sub command's steps count as steps of this command
        /// (the caller has added them to progressStepsCount). With a_bApplyErrors a failed sub command fails this
        /// command with the sub command's error text. Returns true if the sub command neither failed nor was cancelled.
        /// </summary>
        protected bool executeSubCommand(CUdoCommandBase a_subCommand, bool a_bIsProgressAffecting, bool a_bApplyErrors)
        {
            lock (m_lock)
            {
                m_currentSubCommand = a_subCommand;
                m_bIsCurrentSubCommandProgressAffecting = a_bIsProgressAffecting;
            }
            try
            {
                if (isCancelled)
                {
                    a_subCommand.isCancelled = true;
                }
                a_subCommand.run();
            }
            finally
            {
                lock (m_lock)
                {
                    if (a_bIsProgressAffecting)
                    {
                        m_nFinishedSubCommandsProgressStepsCount += a_subCommand.progressStepsCount;
                    }
                    m_currentSubCommand = null;
                }
            }

            if (a_subCommand.isFailed && a_bApplyErrors && !isFailed)
            {
                setError(a_subCommand.errorText);
            }
            return !a_subCommand.isFailed && !a_subCommand.isCancelled;
        }

        #endregion
    }
}
