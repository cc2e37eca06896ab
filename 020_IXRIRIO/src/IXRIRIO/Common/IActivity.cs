using System;


namespace IXRIRIO.Common
{
    /// <summary>
    /// Represents an activity that implements the execute() method
    /// and the event handling.
    /// </summary>
    public interface IActivity : IProgressProvider, IProgressInfo
    {
        #region Methods (public)

        /// <summary>
        /// Executes service-specific adaptation.
        /// </summary>
        void execute();

        /// <summary>
        /// Resets the activity to the state where it can be executed again.
        /// </summary>
        void reset();

        /// <summary>
        /// Sets an error with the specified message.
        /// </summary>
        /// <param name="a_errorMessage">The error message.</param>
        void setError(string a_errorMessage);

        #endregion Methods (public)


        #region Events (public)

        /// <summary>
        /// This event gets fired after the activity is completed.
        /// </summary>
        event EventHandler Executed;

        /// <summary>
        /// This event gets fired right before the execution of the activity.
        /// </summary>
        event EventHandler Executing;

        /// <summary>
        /// This event gets fired when the active was resetted.
        /// </summary>
        event EventHandler Reset;

        #endregion Events (public)


        #region Properties (public)

        /// <summary>
        /// Gets the error message that was created when an exception occured
        /// </summary>
        string errorMessage { get; }

        /// <summary>
        /// Gets the activity's globally unique identifier.
        /// </summary>
        Guid guid { get; }

        /// <summary>
        /// Indicates wether the execution of the task was cancelled.
        /// </summary>
        bool isCancelled { get; set; }

        /// <summary>
        /// Indicates wether the activity is already executed.
        /// </summary>
        bool isExecuted { get; }

        /// <summary>
        /// Indicates wether the activity is currently executed.
        /// </summary>
        bool isExecuting { get; }

        /// <summary>
        /// Gets or sets the name of the activity.
        /// </summary>
        string name { get; set; }

        #endregion Properties (public)
    }
}
