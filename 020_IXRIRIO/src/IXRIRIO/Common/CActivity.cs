/*
 * Abstract base for a unit of work that runs through execute, tracks lifecycle flags (executing,
 * executed, cancelled, failed) with change notifications, and reports progress as a percentage.
 * execute calls the onExecuting hook and the Executing event, and runs doWork only if nothing
 * failed or cancelled by then. It then marks the activity executed, even after an error, and
 * raises Executed. Exceptions from the hooks, handlers and doWork are caught and turned into
 * setError, so callers read isFailed and errorMessage instead of catching. reset clears the state
 * so the activity can run again.
 */
using System;
using System.Diagnostics;

namespace IXRIRIO.Common
{
    [DebuggerDisplay("Name: {name}")]
    public abstract class CActivity : CNotifyPropertyChangedObject, IActivity, IProgressProvider, IProgressInfo
    {
        #region Construction and Destruction

        [DebuggerStepThrough]
        public CActivity(String a_name = "N/A") : this(a_name, Guid.NewGuid()) { }

        protected CActivity(String a_name, Guid a_guid)
        {
            // Only null is rejected here, so an empty name is accepted, whereas the name setter
            // rejects empty names too.
            if (a_name == null) throw new ArgumentNullException("The activity name may not be null!");

            m_name = a_name;
            guid = a_guid;
        }

        #endregion

        #region Public Properties

        public String errorMessage
        {
            get
            {
                return m_errorMessage;
            }

            private set
            {
                setProperty(ref m_errorMessage, value, "errorMessage");
            }
        }

        public bool isCancelled
        {
            get
            {
                return m_isCancelled;
            }

            // Setting true after execution is ignored. Only a real change raises the notification,
            // and only a change to true calls onCancel, so a subclass sees one onCancel per
            // cancellation.
            set
            {
                // we cannot undo execution
                if (value && isExecuted) return;

                if (value != m_isCancelled)
                {
                    m_isCancelled = value;

                    // raise changed notification
                    raisePropertyChangedEvent("isCancelled");

                    // if we cancel, notify the implementing subclass
                    if (value)
                    {
                        onCancel();
                    }
                }
            }
        }

        public bool isExecuted
        {
            get
            {
                return m_isExecuted;
            }

            private set
            {
                if (m_isExecuted != value)
                {
                    m_isExecuted = value;

                    raisePropertyChangedEvent("isExecuted");
                }
            }
        }

        public bool isExecuting
        {
            get
            {
                return m_isExecuting;
            }
            private set
            {
                if (m_isExecuting != value)
                {
                    m_isExecuting = value;

                    raisePropertyChangedEvent("isExecuting");
                }
            }
        }

        public virtual String name
        {
            get
            {
                return m_name;
            }

            set
            {
                if (String.IsNullOrEmpty(value)) throw new ArgumentNullException("The name may not be null or empty!");

                setProperty(ref m_name, value, "name");
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Goes through the property setters so each flag change raises its notification. Setting
        /// isCancelled to false does not call onCancel. The Reset event fires last, after all state
        /// is cleared.
        /// </summary>
        public virtual void reset()
        {
            finishedProgressStepsCount = 0;
            errorMessage = null;
            message = null;
            isCancelled = false;
            isExecuted = false;
            isExecuting = false;
            isFailed = false;

            if (Reset != null)
            {
                Reset(this, EventArgs.Empty);
            }
        }

        public void execute()
        {
            try
            {
                isExecuting = true;
                onExecuting();
                if (Executing != null)
                {
                    Executing(this, EventArgs.Empty);
                }
            }
            catch (Exception e)
            {
                setError(e.Message);
            }

            // If onExecuting or an Executing handler failed, or the activity was cancelled before
            // or during them, doWork is skipped, but the activity still ends as executed.
            if (!isFailed && !isCancelled)
            {
                try
                {
                    doWork();
                }
                catch (Exception e)
                {
                    setError(e.Message);
                }
            }

            // Forces progress to 100% whether doWork succeeded, failed or was skipped.
            finishedProgressStepsCount = totalProgressStepsCount;
            isExecuted = true;
            isExecuting = false;
            onExecuted();
            if (Executed != null)
            {
                Executed(this, EventArgs.Empty);
            }
        }

        public event EventHandler Executed;

        public event EventHandler Executing;

        public Guid guid { get; private set; }

        public event EventHandler Reset;

        /// <summary>
        /// Also used by CActivityGroup to mark a group failed when a child fails. onError runs
        /// after the flag and message are set, so the hook can read both.
        /// </summary>
        public void setError(String a_errorMessage)
        {
            isFailed = true;
            errorMessage = a_errorMessage;
            onError(a_errorMessage);
        }

        #endregion

        #region IProgressInfo

        public bool isFailed
        {
            get
            {
                return m_isFailed;
            }

            protected set
            {
                if (m_isFailed != value)
                {
                    m_isFailed = value;
                    raisePropertyChangedEvent("isFailed");
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, a change here raises no notification.
        /// </summary>
        public String message
        {
            get;
            protected set;
        }

        /// <summary>
        /// Equal counts short-circuit to 100. This also covers 0 of 0, which would otherwise divide
        /// by zero.
        /// </summary>
        public int progress
        {
            get
            {
                if (finishedProgressStepsCount == totalProgressStepsCount)
                {
                    return 100;
                }
                else
                {
                    // Example: total 4 and finished 1 gives 100/4*1 = 25. Finished 5 of 4 gives
                    // 125, which the check below clamps to 100.
                    int value = (int)(((double)100 / totalProgressStepsCount) * finishedProgressStepsCount);

                    if (value > 100)
                    {
                        value = 100;
                    }

                    return value;
                }
            }
        }

        #endregion

        #region IProgressProvider

        /// <summary>
        /// The setter raises the notification for "progress" rather than for this property, because
        /// progress is derived from it.
        /// </summary>
        public virtual int finishedProgressStepsCount
        {
            get
            {
                return m_finishedProgressStepsCount;
            }

            protected set
            {
                m_finishedProgressStepsCount = value;

                raisePropertyChangedEvent("progress");
            }
        }

        /// <summary>
        /// With the default single step, a plain activity goes straight from 0% to 100% when
        /// execute ends.
        /// </summary>
        public virtual int totalProgressStepsCount
        {
            get
            {
                return 1;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs on the thread that called execute. Any exception it throws becomes setError and
        /// marks the activity failed.
        /// </summary>
        protected abstract void doWork();

        protected virtual void onCancel() { }

        protected virtual void onError(String a_errorMessage) { }

        protected virtual void onExecuted() { }

        protected virtual void onExecuting() { }

        #endregion

        #region Members

        private String m_errorMessage;

        private int m_finishedProgressStepsCount = 0;

        private bool m_isCancelled;

        private bool m_isExecuted;

        private bool m_isExecuting;

        private bool m_isFailed;

        private String m_name = "N/A";

        #endregion
    }
}
