using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.LittleTools;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	/// <summary>
	/// This class implements the basic functionality for communication bootloader commands.
	/// </summary>
	public abstract class CSspBaseBootloaderCommand : IAsyncProcessingQueueCommand
	{
		#region construction and destruction
		public CSspBaseBootloaderCommand(IBootloaderCommandActions a_bootloaderCommandActions)
		{
			bootloaderCommandActions = a_bootloaderCommandActions;
			isAsync = true;
			currentSubCommand = this;
        }
        #endregion construction and destruction

		#region public methods
		/// <summary>
		/// Process method that executes the command
		/// </summary>
		public void process()
		{
			// All progress and error state is reset so a command instance can be processed again.
			m_bLastIsError = false;
			m_nFinishedProgressStepsCount = 0;
			m_nLastProgress = -1;
			m_state = ECommandStates.Executing;
			m_strLastActionText = string.Empty;
			errorText = null;
			try
			{
				// An initialize failure marks the command failed, but Executing is still raised so
				// listeners always see the begin event.
				try
				{
					baseInitializeCommand(this);
				}
				catch (Exception exception)
				{
					errorEnum = EDeviceFunctionErrorEnum.Exception;
					setError(exception.Message);
				}
				//raise executing
				Executing?.Invoke(this, EventArgs.Empty);
				//if the command wasn't cancelled while the Executing event was raised and no error occured execute the command
				if (!isCancelled && !isFailed)
				{
					// Step totals are counted only after initialization, because initialize may
					// register sub-commands.
					recalculateProgressStepsIncludingSubCommandsCount();
					onProgressChanged(0);
					execute();
				}
			}
			catch (Exception exception)
			{
				// Exceptions from execute are recorded as a failure and not rethrown; the queue
				// always gets Executed.
				CTracer.traceException(nameof(CSspBaseBootloaderCommand) + "." + nameof(process), exception, id);
				errorEnum = EDeviceFunctionErrorEnum.Exception;
				setError(exception.Message);
			}
			//remove the executing command state
			m_state &= ~ECommandStates.Executing;
			//add the executed command state
			m_state |= ECommandStates.Executed;

			// All steps are set as finished and 100 is reported; with no steps 100
			// is reported directly.
			if (progressStepsCount > 0)
			{
				finishedProgressStepsCount = progressStepsCount;
				onProgressChanged(100);

			}
			else
			{
				onProgressChanged(100);
			}

			//raise executed
			Executed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Execute method for the bootloader command. This method is called from the process method.
		/// </summary>
		protected abstract void execute();

		/// <summary>
		/// This method registers the sub command in the ProgressAffectingSubCommands array and subscribes to the ProgressChanged event.
		/// </summary>
		///<param name="a_subCommand">The progress affecting sub command</param>
		public void registerProgressAffectingSubCommand(CSspBaseBootloaderCommand a_subCommand)
		{
			if (a_subCommand == null)
				return;

			// Sub-command progress is folded into this command's progress through the handler.
			// Registering a command twice counts it twice.
			m_subCommandsList.Add(a_subCommand);
			a_subCommand.ProgressChanged += subCommand_ProgressChanged;
		}
		#endregion public methods

		#region protected methods
		protected void handleParameterError(CReadWriteParameter a_parameter)
		{
			switch (a_parameter.error.errorEnum)
			{
				case RWParameterErrorEnum.NO_ERROR:
					//no error so return
					return;
				// Timeouts get their own error code; every other parameter error is a
				// communication error carrying the device error text.
				case RWParameterErrorEnum.TIMEOUT:
					errorEnum = EDeviceFunctionErrorEnum.Timeout;
					setError(CSspLibLanguageManager.getString("strTimeoutText"));
					break;
				default:
					errorEnum = EDeviceFunctionErrorEnum.CommunicationError;
					setError(CSspLibLanguageManager.getString("strCommunicationErrorText").Replace("$CommunicationErrorDetails$", a_parameter.error.errorText));
					break;
			}
		}

		/// <summary>
		/// This method calculates the steps (count of ProgressChanged events) that are needed to execute the command.
		/// </summary>
		protected void recalculateProgressStepsIncludingSubCommandsCount()
		{
			getProgressStepsIncludingSubCommandsCount(this);
		}

		/// <summary>
		/// This method sets the error state of the command and additionally the error message.
		/// </summary>
		/// <param name="a_strErrorMessage">The error message</param>
		protected void setError(string a_strErrorMessage)
		{
			// An empty message falls back to the failed info text, so errorText is never empty
			// after a failure.
			errorText = !string.IsNullOrEmpty(a_strErrorMessage) ? a_strErrorMessage : failedInfoText;
			m_state |= ECommandStates.Failed;
			// A failure always reports 100 with the failed text and the error flag set, whatever
			// the step count.
			m_nProgress = 100;
			onProgressChanged(m_nProgress, failedInfoText, true);
			CTracer.traceError(nameof(CSspBaseBootloaderCommand) + "." + nameof(setError), "Error Source: \"" + id + "\" - Error Message: \"" + a_strErrorMessage + "\"");
		}
		#endregion protected methods

		#region protected properties
		protected IBootloaderCommandActions bootloaderCommandActions { get; private set; }
		#endregion protected properties

		#region public properties
		public abstract string actionInfoText { get; }
		public int asyncDelay { get; set; }
		/// <summary>
		/// Return the text to show, if the execution was cancelled
		/// </summary>
		public string cancelledInfoText { get { return actionInfoText + CSspLibLanguageManager.getString("strCancelledSuffix"); } }
		/// <summary>
		/// This property stores the current command.
		/// By default, it stores the current command itself, but if ProgressAffectingSubCommands are registered, this property stores the current sub command.
		/// </summary>
		public CSspBaseBootloaderCommand currentSubCommand { get; protected set; }
		/// <summary>
		/// Return the error bootloader code write/poll command
		/// </summary>
		public EDeviceFunctionErrorEnum errorEnum { get; protected set; }
		public string errorText { get; private set; }
		public abstract string executedInfoText { get; }
		public abstract string executingInfoText { get; }

		/// <summary>
		/// Return the text to show, if the execution was unsuccessful
		/// </summary>
		public string failedInfoText { get { return actionInfoText + CSspLibLanguageManager.getString("strFailedSuffix"); } }

		public int finishedProgressStepsCount
		{
			get { return m_nFinishedProgressStepsCount; }
			set
			{
				m_nFinishedProgressStepsCount = value;
				if (m_nProgressStepsIncludingSubCommandsCount == 0)
					return;

				// Example: 3 of 4 steps gives 75. Values above 99 round to 100, and repeated
				// values are not reported again.
				int calculatedProgress = (int)((100 * m_nFinishedProgressStepsCount) / (double)m_nProgressStepsIncludingSubCommandsCount);
				calculatedProgress = calculatedProgress > 99 ? 100 : calculatedProgress;
				if (m_nLastReportedProgress == calculatedProgress)
					return;

				m_nLastReportedProgress = calculatedProgress;
				onProgressChanged(calculatedProgress);
			}
		}
		public abstract string id { get; }

		public bool isAsync { get; set; }

		/// <summary>
		/// Return native flag for command cancel state
		/// </summary>
		public virtual bool isCancelled
		{
			get { return (m_state & ECommandStates.Cancelled) == ECommandStates.Cancelled; }
			set
			{
				if (!value)
				{
					//can't remove the command cancelled state
					return;
				}

				// Assignment replaces every other state with Cancelled, so Executing and Failed
				// bits are lost. Cancelling only goes one way.
				m_state = ECommandStates.Cancelled;
				foreach (CSspBaseBootloaderCommand subCommand in m_subCommandsList)
				{
					// Sub-commands that already finished keep their state.
					if (!subCommand.isExecuted)
						subCommand.isCancelled = true;
				}
				CTracer.traceInfo(nameof(CSspBaseBootloaderCommand) + "." + nameof(isCancelled), @"Command """ + id + @""" was cancelled");
			}
		}

		/// <summary>
		/// Return native flag for command execute state
		/// </summary>
		public bool isExecuted { get { return (m_state & ECommandStates.Executed) == ECommandStates.Executed; } }

		/// <summary>
		/// Return native flag for command execute state
		/// </summary>
		public bool isExecuting { get { return (m_state & ECommandStates.Executing) == ECommandStates.Executing; } }

		/// <summary>
		/// Return native flag for command fail state
		/// </summary>
		public bool isFailed { get { return (m_state & ECommandStates.Failed) == ECommandStates.Failed; } }
		public int progress { get { return m_nProgress; } }

		public virtual int progressStepsCount { get { return 1; } }
		/// <summary>
		/// This property returns all subscribed ProgressAffectingSubCommands.
		/// </summary>
		public CSspBaseBootloaderCommand[] progressAffectingSubCommands { get { return m_subCommandsList.ToArray(); } }
		#endregion public properties

		#region event handling
		public event EventHandler Executed;
		public event EventHandler Executing;
		public event EventHandler<CProgressChangedEventArgs> ProgressChanged;

		private void subCommand_ProgressChanged(object a_sender, CProgressChangedEventArgs a_progressChangedEventArgs)
		{
			//This method shouldn't be invoked, if the command was already cancelled.
			//Because the current sub command was cancelled, the execution of other commands should abort, too.
			if (isCancelled)
				return;

			CSspBaseBootloaderCommand subCommand = (CSspBaseBootloaderCommand)a_sender;
			// Combines finished sub-command steps, the sending sub-command's steps and this
			// command's steps over the total. Example: 2 done plus 1 of 4 gives 75.
			m_nProgress = (int)((100 * (m_nFinishedProgressStepsIncludingSubCommandsCount + subCommand.finishedProgressStepsCount + finishedProgressStepsCount)) / (double)m_nProgressStepsIncludingSubCommandsCount);
			// Capped at 99 so only the parent's own completion reports 100.
			onProgressChanged(m_nProgress > 99 ? 99 : m_nProgress, a_progressChangedEventArgs.actionText, a_progressChangedEventArgs.isError);
			//if 100 is reported, the execution of the sub command has not finished yet
			if (a_progressChangedEventArgs.progress > 99)
				m_nFinishedProgressStepsIncludingSubCommandsCount += subCommand.progressStepsCount;
		}
		#endregion event handling

		#region private methods

		/// <summary>
		/// This method is a recursive initialize method. It invokes itself from within the traversal over the ProgressAffectingSubCommands.
		/// </summary>
		/// <param name="a_command"></param>
		private void baseInitializeCommand(CSspBaseBootloaderCommand a_command)
		{
			a_command.initialize();
			// A failed or cancelled command stops initialization of its sub-commands.
			if (a_command.isFailed || a_command.isCancelled)
				return;

			foreach (CSspBaseBootloaderCommand subCommand in a_command.progressAffectingSubCommands)
			{
				baseInitializeCommand(subCommand);
			}
		}

		/// <summary>
		/// This method is a recursive method to count the progress step counts of itself and all attached ProgressAffectingSubCommands.
		/// </summary>
		/// <param name="a_command">The command whose progress steps were counted recursively</param>
		/// <returns>Returns the count of progress steps in progress. This includes all subcommands</returns>
		private int getProgressStepsIncludingSubCommandsCount(CSspBaseBootloaderCommand a_command)
		{
			// The field is overwritten at each recursion level. The outer call ends with its own
			// steps plus the returned subtotals, which is the correct total.
			m_nProgressStepsIncludingSubCommandsCount = a_command.progressStepsCount;
			foreach (CSspBaseBootloaderCommand subCommand in a_command.progressAffectingSubCommands)
			{
				m_nProgressStepsIncludingSubCommandsCount += getProgressStepsIncludingSubCommandsCount(subCommand);
			}
			return m_nProgressStepsIncludingSubCommandsCount;
		}

		internal virtual void initialize() { }

		/// <summary>
		/// This method invokes the ProgressChanged event with the last progress and last action text
		/// </summary>
		private void onProgressChanged(int a_nProgress)
		{
			m_nProgress = a_nProgress;
			onProgressChanged(m_nProgress, m_nProgress < 100 ? executingInfoText : executedInfoText, false);
		}

		/// <summary>
		/// This method stores the progress and action text and invokes the ProgressChanged event
		/// </summary>
		private void onProgressChanged(int a_nProgress, string a_strActionText, bool a_bIsError)
		{
			// Out-of-range values are traced and dropped, never clamped.
			if (a_nProgress < 0 || a_nProgress > 100)
			{
				CTracer.traceError(nameof(CSspBaseBootloaderCommand) + "." + nameof(onProgressChanged), "The progress value (" + a_nProgress + ") is out of bounds");
				return;
			}

			// An unchanged progress, text and error flag raises no event, so listeners don't get
			// duplicates.
			if (a_nProgress == m_nLastProgress && a_strActionText == m_strLastActionText && a_bIsError == m_bLastIsError)
			{
				//action did not changed
				return;
			}

			m_bLastIsError = a_bIsError;
			m_nLastProgress = a_nProgress;
			m_strLastActionText = a_strActionText;

			ProgressChanged?.Invoke(this, new CProgressChangedEventArgs(a_nProgress, a_strActionText, a_bIsError));
		}
		#endregion private methods

		#region private attributes

		/// <summary>
		/// Which states can a command have? Not executed means it was not added to the control
		/// </summary>
		[Flags]
		private enum ECommandStates
		{
			/// <summary>
			/// Flags can combine, for example Executed with Failed after an error.
			/// </summary>
			NotExecuted = 0x00,
			Executing = 0x01,
			Executed = 0x02,
			Cancelled = 0x04,
			Failed = 0x08
		}

		private bool m_bLastIsError = false;
		private int m_nFinishedProgressStepsCount = 0;
		private int m_nFinishedProgressStepsIncludingSubCommandsCount = 0;
		private int m_nLastProgress = -1;
		private int m_nProgress = 0;
		private int m_nProgressStepsIncludingSubCommandsCount = 0;
		private ECommandStates m_state;
		private string m_strLastActionText = string.Empty;
		private List<CSspBaseBootloaderCommand> m_subCommandsList = new List<CSspBaseBootloaderCommand>();
		private int m_nLastReportedProgress = 0;
        #endregion private attributes
    }

	/// <summary>
	/// This class implements the pattern of increasing indexes and uses the indexes to adapt the information text for showing in the QueueStatus
	/// The indexes are important to inform, that multiple commands of the same command class were executed.
	/// </summary>
	public abstract class CSspBaseIndexOfCountBootloaderCommand : CSspBaseBootloaderCommand
	{
		#region construction and destruction

		public CSspBaseIndexOfCountBootloaderCommand(IBootloaderCommandActions a_bootloaderCommandActions, int a_nCurrentIndex, int a_nTotalCount) : base(a_bootloaderCommandActions)
		{
			m_nCurrentIndex = a_nCurrentIndex;
			m_nTotalCount = a_nTotalCount;
		}
		#endregion

		#region public properties
		public override string actionInfoText { get { return addIndexOfCountInformations(indexOfCountActionInfoText); } }
		public override string executedInfoText { get { return addIndexOfCountInformations(indexOfCountExecutedInfoText); } }
		public override string executingInfoText { get { return addIndexOfCountInformations(indexOfCountExecutingInfoText); } }
		public abstract string indexOfCountActionInfoText { get; }
		public abstract string indexOfCountExecutedInfoText { get; }
		public abstract string indexOfCountExecutingInfoText { get; }
		#endregion

		#region private methods
		private string addIndexOfCountInformations(string a_strSourceText)
		{
			// With at most one command the placeholder is removed; otherwise it becomes text such
			// as "2/5".
			if (m_nTotalCount <= 1)
				return a_strSourceText.Replace(@"$IndexOfCount$", string.Empty);
			return a_strSourceText.Replace(@"$IndexOfCount$", m_nCurrentIndex + @"/" + m_nTotalCount);
		}
		#endregion

		#region private attributes
		private int m_nCurrentIndex;
		private int m_nTotalCount;
		#endregion
	} //CSspBaseIndexOfCountBootloaderCommand
} //IXRIRIO.FLoad2SspLib.BootloaderCommands
