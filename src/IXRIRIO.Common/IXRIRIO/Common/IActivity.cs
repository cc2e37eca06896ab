namespace IXRIRIO.Common
{
    using System;

    /**
     * Implementing an interface is probably the easiest way to enable state tracking since the IActivity 
     * interface has been especially developed for this purpose and therefore every activity will be 
     * compatible with other IXRIRIO views, managers or services.
     * \ingroup IXRIRIO_Common_Progress
     */
    public interface IActivity : IProgressProvider, IProgressInfo
    {
        #region Public Methods

        /// <summary>
        /// Executing is raised before the work and Executed after it. isExecuting is true in
        /// between.
        /// </summary>
        void execute();
        void reset();
        /// <summary>
        /// The message is recorded in errorMessage and marks the activity as failed.
        /// </summary>
        void setError(string a_errorMessage);

        #endregion



        #region Public Properties

        string errorMessage { get; }
        Guid guid { get; }
        /// <summary>
        /// This can be set from outside to request cancellation while the activity runs.
        /// </summary>
        bool isCancelled { get; set; }
        bool isExecuted { get; }
        bool isExecuting { get; }
        string name { get; set; }

        #endregion


        #region Events

        event EventHandler Executed;
        event EventHandler Executing;
        event EventHandler Reset;
        #endregion
    }
}
