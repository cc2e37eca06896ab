using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IXRIRIO.Common
{
  /// <summary>Object to manage a group of sub-activities.</summary>
  /// <typeparam name="ActivityType">An activity type.</typeparam>
  public class CActivityGroup <ActivityType> : CActivity
    where ActivityType : CActivity
  {
    #region Events
    /// <summary>Occurs when the currently executing activity has changed.</summary>
    public event EventHandler CurrentExecutingActivityChanged;
    #endregion

    #region Properties
    /// <summary>Access to the sub-activities (enumeration).</summary>
    public IEnumerable <ActivityType> activities
    {
      get { return m_activities; }
    }

    /// <summary>Link to the activity that raised the cancel operation (may not always be the same as the currently executing activity).</summary>
    public ActivityType cancelSource { get; private set; }

    /// <summary>Link to the currently executing activity.</summary>
    public ActivityType currentExecutingActivity
    {
      get { return m_currentExecutingActivity; }
      private set
      {
        if (value != m_currentExecutingActivity)
        {
          m_currentExecutingActivity = value;
          if (CurrentExecutingActivityChanged != null)
            CurrentExecutingActivityChanged(this, EventArgs.Empty);
        }
      }
    }

    /// <summary>Link to the activity that raised the error (may not always match the currently executing activity).</summary>
    public ActivityType failureSource { get; private set; }
    #endregion

    #region Construction
    /// <summary>Constructor.</summary>
    [DebuggerStepThrough]
    public CActivityGroup()
      : base("N/A")
    { }

    /// <summary>Constructor.</summary>
    /// <param name="a_name">Activity name (see IXRIRIO.Common.CActivity.name).</param>
    [DebuggerStepThrough]
    public CActivityGroup(string a_name)
      : base(a_name)
    { }
    #endregion

    #region Event Handler
    /// <summary>
    /// Runs when a direct or nested leaf activity finishes. The first failure wins: once this group
    /// is failed, later children neither overwrite failureSource nor trigger a cancel.
    /// </summary>
    private void CurrentExecutingActivity_Executed(Object sender, EventArgs e)
    {
      // Check the state of the current sub-process.
      if (!isFailed)
      {
        // Failure is checked before cancel, so a child that is both failed and cancelled is
        // recorded as the failure source and not as the cancel source.
        if (currentExecutingActivity.isFailed == true)
        {
          failureSource = currentExecutingActivity;
          setError(currentExecutingActivity.errorMessage);
        }
        else if (!isCancelled && currentExecutingActivity.isCancelled == true)
        {
          // cancelSource is set only on the first cancellation. isCancelled is already true on
          // later calls, so this branch is skipped.
          cancelSource = currentExecutingActivity;

          // Cancel the whole action group
          isCancelled = true;
        }
      }

      // Remove event handler and nullify last sub-process.
      currentExecutingActivity.Executed -= CurrentExecutingActivity_Executed;
      // Clearing the current activity raises CurrentExecutingActivityChanged with null. A parent
      // group listening through SubActivityGroup_CurrentExecutingActivityChanged then also drops
      // its pointer and does not hook a handler.
      currentExecutingActivity = default(ActivityType);
    }

    /// <summary>
    /// Mirrors a nested group's current leaf into this group, so that progress and cancel handling
    /// reach the leaf at any depth. The cast to the non-generic CActivityGroup type assumes the
    /// sender is that type.
    /// </summary>
    private void SubActivityGroup_CurrentExecutingActivityChanged(Object sender, EventArgs e)
    {
      var c_subActivity = (CActivityGroup)sender;
      // The cast throws if the nested group's current activity is not an ActivityType. This is why
      // nested groups must use a compatible element type.
      currentExecutingActivity = (ActivityType)c_subActivity.currentExecutingActivity;

      // Add event handler to the current sub-activity.
      if (currentExecutingActivity != null)
        currentExecutingActivity.Executed += CurrentExecutingActivity_Executed;
    }
    #endregion

    #region Private Fields
    private ActivityType m_currentExecutingActivity;
    private List <ActivityType> m_activities = new List <ActivityType>();
    private Object m_lock = new Object();
    #endregion

    /// <summary>
    /// Children run in list order. After a failure or cancel, the remaining leaf children are still
    /// executed, but they are marked cancelled first, so each one skips doWork and only raises its
    /// completion events.
    /// </summary>
    protected override void doWork()
    {
      // Execute the sub-activities
      foreach (var c_activity in activities)
      {
        if (c_activity is CActivityGroup)
        {
          // Hook the sub-action group before execution (otherwise we cannot set progress state handling).
          var c_subActivity = c_activity as CActivityGroup;
          // The hook must be attached before execute(). Otherwise the nested group's first
          // CurrentExecutingActivityChanged is missed and its leaves are never tracked by this
          // group.
          c_subActivity.CurrentExecutingActivityChanged += SubActivityGroup_CurrentExecutingActivityChanged;

          // When the last sub-activity was cancelled or an error occurred, cancel the nested group.
          if (isFailed || isCancelled)
            c_subActivity.isCancelled = true;

          // Execute the action group
          c_subActivity.execute();

          // Unhook the sub-action group after execution.
          c_subActivity.CurrentExecutingActivityChanged -= SubActivityGroup_CurrentExecutingActivityChanged;
        }
        else
        {
          // Get current sub-activity.
          currentExecutingActivity = c_activity;

          // Add event handler to the current sub-activity
          currentExecutingActivity.Executed += CurrentExecutingActivity_Executed;

          // When the last sub-activity was cancelled or an error occurred, cancel the current activity.
          if (isFailed || isCancelled)
            currentExecutingActivity.isCancelled = true;

          // Execute the current sub-activity.
          currentExecutingActivity.execute();
        }
      }
    }

    /// <summary>
    /// Progress is the sum over all children, so it also counts children added after a previous
    /// run. The setter is a no-op, so the base execute() setting it to the total has no effect
    /// here.
    /// </summary>
    public override int finishedProgressStepsCount
    {
      get
      {
        int s = 0;
        foreach (var a in activities)
          s += a.finishedProgressStepsCount;
        return s;
      }

      // Ignored on purpose. The value is always derived from the children.
      protected set { /* we have to implement this property because base.finishedProgressStepsCount is virtual. */ }
    }

    /// <summary>
    /// Forwards the cancel only to the leaf that is running right now. Children that have not
    /// started yet get cancelled by doWork through the isCancelled check.
    /// </summary>
    protected override void onCancel()
    {
      // Cancel the currently executed sub-activity.
      if (currentExecutingActivity != null)
        currentExecutingActivity.isCancelled = true;
    }

    /// <summary>
    /// Children are reset before base.reset(), so listeners of this group's Reset event already see
    /// the children in their reset state.
    /// </summary>
    public override void reset()
    {
      // Reset the sub-activities.
      foreach (var a in activities)
        a.reset();

      base.reset();
    }

    /// <summary>
    /// Example: children with totals 3, 0 and 2 give 5. An empty group gives 1, which keeps the
    /// division in CActivity.progress valid.
    /// </summary>
    public override int totalProgressStepsCount
    {
      get
      {
        int s = 0;
        foreach (var c_activity in activities)
          s += c_activity.totalProgressStepsCount;
        if (s == 0)
          return 1;  // never return '0' otherwise we have a division by 0!
        return s;
      }
    }

    #region Methods
    /// <summary>Adds an activity to the activity list.</summary>
    /// <param name="a_activity">An activity.</param>
    public void addActivity(ActivityType a_activity)
    {
      // The list is frozen during and after execution, because doWork enumerates it and would
      // throw if it were modified during execution.
      if (isExecuted || isExecuting)
        throw new InvalidOperationException("Activities may not be added when the activity group is already executing or executed!");

      m_activities.Add(a_activity);
      onAddActivity(a_activity);
    }

    /// <summary>Gets the index of an activity in the activity list.</summary>
    /// <param name="a_activity">An activity.</param>
    /// <returns>The index of the activity or -1 when it is not part of the list.</returns>
    /// <exception cref="ArgumentNullException">Thrown when the activity is null.</exception>
    public int indexOfActivity(ActivityType a_activity)
    {
      // Only null is rejected. An activity that is not in the list returns -1.
      if (a_activity == null)
        throw new ArgumentNullException("The activity may not be null!");

      return m_activities.IndexOf(a_activity);
    }

    /// <summary>Inserts an actiosn into the action list.</summary>
    /// <param name="a_activity">An activity.</param>
    /// <param name="a_throwExceptionWhenActivityIsAlreadyExecuted">Indicates if an exception shall be thrown when an acitivty is attempted to be inserted when the activity group is executing or executed</param>
    public void insertActivity(int a_index, ActivityType a_activity, bool a_throwExceptionWhenActivityIsAlreadyExecuted = true)
    {
      // We only allow to insert an action into the action group as long as the action group is not executing.
      if (isExecuting)
        throw new InvalidOperationException("Activities may not be inserted when the activity group is currently executing!");

      // We only allow to insert an action into the action group as long as the action group is not executed.
      // But we allow to set the group execution aborded/failed/cance later.
      if (a_throwExceptionWhenActivityIsAlreadyExecuted && isExecuted)
        throw new InvalidOperationException("Activities may not be inserted when the activity group is already executed!");

      // a_index must be within 0..Count, or List.Insert throws. Unlike addActivity, this can
      // insert after execution when the flag is false.
      m_activities.Insert(a_index, a_activity);
      onAddActivity(a_activity);
    }

    /// <summary>
    /// There is no state check, so a move is allowed even while executing. Both indices must be
    /// valid for the list after removal. Example: moving index 0 to 2 in [A,B,C] gives [B,C,A].
    /// </summary>
    public void moveActivity(int a_oldIndex, int a_newIndex)
    {
      if (a_oldIndex != a_newIndex)
      {
        var c_activity = m_activities[a_oldIndex];
        m_activities.RemoveAt(a_oldIndex);
        m_activities.Insert(a_newIndex, c_activity);
      }
    }

    /// <summary>Virtual method that always is executed when an action was added via addActivity() or insertActivity().</summary>
    /// <remarks>
    /// <para>This method is meant to be overridden if a subclass shall handle the addition of new actions.</para>
    /// </remarks>
    /// <param name="a_activity">An activity.</param>
    protected virtual void onAddActivity(ActivityType a_activity) { }

    /// <summary>Virtual method that always is executed when an action was removed via removeActivity().</summary>
    /// <remarks>
    /// <para>This method is meant to be overridden if a subclass shall handle the removal of an action.</para>
    /// </remarks>
    /// <param name="a_activity">An activity.</param>
    protected virtual void onRemoveActivity(ActivityType a_activity) { }

    /// <summary>Removes an action from the action list.</summary>
    /// <param name="a_activity">An action.</param>
    public void removeActivity(ActivityType a_activity)
    {
      // Removing an activity that is not in the list is silently ignored by List.Remove, but
      // onRemoveActivity is still called.
      if (isExecuted || isExecuting)
        throw new InvalidOperationException("Activities may not be removed when the activity group is already executing or executed!");

      m_activities.Remove(a_activity);
      onRemoveActivity(a_activity);
    }
    #endregion
  }
}
