using System;
using System.Diagnostics;

namespace IXRIRIO.Common
{
  /// <summary>General purpose base class for an activity.</summary>
  [DebuggerDisplay("Name: {name}")]
  public abstract class CActivity : CNotifyPropertyChangedObject, IActivity, IProgressProvider, IProgressInfo
  {
    #region Events
    /// <summary>Occurs when the activiy has finished. Always raised regardless if it succeed or had errors.</summary>
    public event EventHandler Executed;

    /// <summary>Occurs when the activity is started.</summary>
    public event EventHandler Executing;

    /// <summary>Occurs when the activity was reset, e.g., the activity was executed and was prepared for a new execution.</summary>
    public event EventHandler Reset;
    #endregion
    #region Properties
    /// <summary>The message of the last error.</summary>
    public string errorMessage
    {
      get { return m_errorMessage; }
      private set
      {
        setProperty(ref m_errorMessage, value, "errorMessage");
      }
    }

    /// <summary>Executes the activity.</summary>
    public void execute()
    {
      // Errors thrown by onExecuting or by Executing handlers are recorded with setError, which
      // makes execute skip doWork.
      try
      {
        isExecuting = true;
        onExecuting();
        if (Executing != null)
          Executing(this, EventArgs.Empty);
      }
      catch (Exception e)
      {
        setError(e.Message);
      }

      // A cancel requested before execute() or during Executing prevents doWork from running.
      if (isFailed == false && isCancelled == false)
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

      // Mark execution as finished.
      finishedProgressStepsCount = totalProgressStepsCount;
      // The order matters: isExecuted is set before the Executed event. A cancel attempted from an
      // Executed handler is therefore ignored by the isCancelled setter.
      isExecuted = true;
      isExecuting = false;
      onExecuted();
      if (Executed != null)
        Executed(this, EventArgs.Empty);
    }

    /// <summary>Unique ID.</summary>
    public Guid guid { get; private set; }

    /// <summary>Value indicating whether cancel has been requested.</summary>
    public bool isCancelled
    {
      get { return m_isCancelled; }
      set
      {
        // Requesting a cancel after execution is silently ignored. Clearing the flag is still
        // allowed, and reset() relies on this.
        if (value == true && isExecuted)
          return; // You may not cancel an action when it is already executed.
        else if (value != m_isCancelled)
        {
          m_isCancelled = value;
          raisePropertyChangedEvent("isCancelled");

          // onCancel only runs on a false-to-true transition, never when the flag is set to true
          // again.
          if (value == true)
            onCancel();
        }
      }
    }

    /// <summary>Value indicating whether the activity has been executed.</summary>
    public bool isExecuted
    {
      get { return m_isExecuted; }
      private set
      {
        if (m_isExecuted != value)
        {
          m_isExecuted = value;
          raisePropertyChangedEvent("isExecuted");
        }
      }
    }

    /// <summary>Value indicating whether the activity is currently executed.</summary>
    public bool isExecuting
    {
      get { return m_isExecuting; }
      private set
      {
        if (m_isExecuting != value)
        {
          m_isExecuting = value;
          raisePropertyChangedEvent("isExecuting");
        }
      }
    }

    /// <summary>Value indicating whether an error just occurred. This value must not be changed manually (otherwise the errorMessage will not be updated too). Use setError() instead.</summary>
    public bool isFailed
    {
      get { return m_isFailed; }
      protected set
      {
        if (m_isFailed != value)
        {
          m_isFailed = value;
          raisePropertyChangedEvent("isFailed");
        }
      }
    }

    /// <summary>Access to the name of this activity.</summary>
    public virtual string name
    {
      get { return m_name; }
      set
      {
        // This also rejects "", although the constructor only checks for null.
        if (string.IsNullOrEmpty(value))
          throw new ArgumentNullException("The name may not be null or empty!");

        setProperty(ref m_name, value, "name");
      }
    }

    /// <summary>Description of the last activity.</summary>
    public string message { get; protected set; }

    /// <summary>Returns the progress in percent.</summary>
    public int progress
    {
      get
      {
        // Example: with 1 of 3 steps done, the result is (int)(33.33 * 1) = 33. Results above 100
        // are capped. A total of 0 would give a non-finite value here, so totals must stay at
        // least 1.
        if (finishedProgressStepsCount == totalProgressStepsCount)
          return 100;
        else
        {
          var progress = (int)((100.0 / totalProgressStepsCount) * finishedProgressStepsCount);
          if (progress > 100)
            progress = 100;

          return progress;
        }
      }
    }

    /// <summary>Number of progress steps that are completed.</summary>
    public virtual int finishedProgressStepsCount
    {
      get { return m_finishedProgressStepsCount; }
      protected set
      {
        m_finishedProgressStepsCount = value;
        raisePropertyChangedEvent("progress");
      }
    }

    /// <summary>Number of progress steps that are estimated in total.</summary>
    public virtual int totalProgressStepsCount
    {
      get { return 1; }
    }
    #endregion

    #region Construction
    /// <summary>Constructor.</summary>
    /// <param name="a_name">The name of the activity.</param>
    /// <exception cref="ArgumentNullException">Thrown when the name is null.</exception>
    [DebuggerStepThrough]
    public CActivity(string a_name = "N/A")
      : this(a_name, Guid.NewGuid())
    { }

    /// <summary>Constructor.</summary>
    /// <param name="a_name">The name of the activity.</param>
    /// <param name="a_guid">A unique ID.</param>
    /// <exception cref="ArgumentNullException">Thrown when the name is null.</exception>
    protected CActivity(string a_name, Guid a_guid)
    {
      if (a_name == null)
        throw new ArgumentNullException("The activity name may not be null!");

      name = a_name;
      guid = a_guid;
    }
    #endregion

    #region Protected Methods
    protected abstract void doWork();

    /// <summary>Virtual method that is always executed when an activity is cancelled.</summary>
    /// <remarks>
    /// <para>This method is meant to be overridden if a subclass shall act on such cases.</para>
    /// </remarks>
    protected virtual void onCancel() { }

    /// <summary>Virtual method that is always executed when an error occurred.</summary>
    /// <remarks>
    /// <para>This method is meant to be overridden if a subclass shall act on such cases.</para>
    /// </remarks>
    /// <param name="a_errorMessage">The error message.</param>
    protected virtual void onError(string a_errorMessage) { }

    /// <summary>Virtual method that is always executed when an activity is executed.</summary>
    /// <remarks>
    /// <para>This method is meant to be overridden if a subclass shall act on such cases.</para>
    /// </remarks>
    protected virtual void onExecuted() { }

    /// <summary>Virtual method that is always executed when an activities execution starts.</summary>
    /// <remarks>
    /// <para>This method is meant to be overridden if a subclass shall act on such cases.</para>
    /// </remarks>
    protected virtual void onExecuting() { }

    /// <summary>
    /// isCancelled is cleared before isExecuted. The order does not matter for clearing, but
    /// handlers see the property-change events in this order.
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
        Reset(this, EventArgs.Empty);
    }

    /// <summary>Sets all error states.</summary>
    /// <param name="a_errorMessage">An error message text.</param>
    public void setError(string a_errorMessage)
    {
      // The order matters: isFailed is set first, so handlers reacting to the errorMessage change
      // see isFailed as true.
      isFailed = true;               // Property
      errorMessage = a_errorMessage; // Property
      onError(a_errorMessage);       // Event
    }
    #endregion

    #region Member Variables
    private string m_name = "N/A";
    private string m_errorMessage;
    private int m_finishedProgressStepsCount;
    private bool m_isCancelled;
    private bool m_isExecuted;
    private bool m_isExecuting;
    private bool m_isFailed;
    #endregion
  }
}
