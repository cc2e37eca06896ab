/*
 * A composite activity that runs its children in list order as its own doWork and folds their
 * outcomes into its own state. The first failing child becomes failureSource and fails the group.
 * The first cancelled child becomes cancelSource and cancels it. Once either happens, each
 * remaining child is cancelled before execute is called on it. While a leaf runs,
 * currentExecutingActivity points to it, and nested groups forward their current leaf upward
 * through CurrentExecutingActivityChanged, so cancelling an outer group reaches the running leaf.
 * Progress is the sum of the children's steps. The child list can only be changed before
 * execution, under a lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IXRIRIO.Common
{
    public class CActivityGroup : CActivityGroup<IActivity>
    {
        [DebuggerStepThrough]
        public CActivityGroup() { }

        [DebuggerStepThrough]
        public CActivityGroup(String a_name) : base(a_name) { }
    }

    public class CActivityGroup<ActivityType> : CActivity
        where ActivityType : IActivity
    {
        public event EventHandler CurrentExecutingActivityChanged;

        public ActivityType cancelSource { get; private set; }
        public ActivityType failureSource { get; private set; }

        public IEnumerable<ActivityType> activities { get { return m_activities; } }

        /// <summary>
        /// The event fires only on a real change. Object.Equals keeps a null-to-null assignment
        /// from firing it.
        /// </summary>
        public ActivityType currentExecutingActivity
        {
            get
            {
                return m_currentExecutingActivity;
            }

            private set
            {
                if (!Object.Equals(value, m_currentExecutingActivity))
                {
                    m_currentExecutingActivity = value;
                    if (CurrentExecutingActivityChanged != null)
                    {
                        CurrentExecutingActivityChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [DebuggerStepThrough]
        public CActivityGroup() : base("N/A") { }

        [DebuggerStepThrough]
        public CActivityGroup(String a_name) : base(a_name) { }

        protected CActivityGroup(String a_name, Guid a_guid) : base(a_name, a_guid) { }

        /// <summary>
        /// Runs when the tracked leaf finishes. Failure is checked before cancellation, so a child
        /// that both failed and was cancelled counts as a failure. The guards record only the first
        /// problem. Afterwards the handler unsubscribes and clears the current activity, which
        /// raises the changed event with the default value.
        /// </summary>
        private void CurrentExecutingActivity_Executed(Object sender, EventArgs e)
        {
            if (!isFailed)
            {
                if (currentExecutingActivity.isFailed)
                {
                    failureSource = currentExecutingActivity;
                    setError(currentExecutingActivity.errorMessage);
                }
                else if (!isCancelled)
                {
                    if (currentExecutingActivity.isCancelled)
                    {
                        cancelSource = currentExecutingActivity;
                        // This calls onCancel, which cancels currentExecutingActivity. That is
                        // still the finished child here, and its setter ignores the request
                        // because the child is already executed.
                        isCancelled = true;
                    }
                }
            }

            var executedActivity = currentExecutingActivity;
            executedActivity.Executed -= CurrentExecutingActivity_Executed;
            currentExecutingActivity = default(ActivityType);
        }

        /// <summary>
        /// Mirrors a nested group's current leaf and subscribes to that leaf's Executed event, so
        /// this group also records the leaf's failure or cancellation.
        /// </summary>
        private void SubActivityGroup_CurrentExecutingActivityChanged(Object sender, EventArgs e)
        {
            var csender = (CActivityGroup)sender;
            currentExecutingActivity = (ActivityType)csender.currentExecutingActivity;
            // Subscribes only when the nested group starts a leaf, not when it clears its current
            // activity after the leaf ends.
            if (currentExecutingActivity != null)
            {
                var executingActivity = currentExecutingActivity;
                executingActivity.Executed += CurrentExecutingActivity_Executed;
            }
        }

        /// <summary>
        /// Only activities that are still in the list when doWork starts are run. Failures and
        /// cancellations arrive through the event handlers, not through return values.
        /// </summary>
        protected override void doWork()
        {
            foreach (var currentActivity in activities)
            {
                // Only instances of the non-generic CActivityGroup are treated as nested groups.
                // Other activities, including generic groups with a different type argument, are
                // run as leaves.
                if (currentActivity is CActivityGroup)
                {
                    var csender = (CActivityGroup)(currentActivity as CActivityGroup);
                    // The subscription lasts only while the nested group runs. It is removed
                    // afterwards so the nested group stops notifying this one.
                    csender.CurrentExecutingActivityChanged += SubActivityGroup_CurrentExecutingActivityChanged;
                    // Because the nested group is already cancelled, its execute skips its doWork,
                    // so its children are not run.
                    if (isFailed || isCancelled)
                    {
                        csender.isCancelled = true;
                    }
                    csender.execute();
                    csender.CurrentExecutingActivityChanged -= SubActivityGroup_CurrentExecutingActivityChanged;
                }
                else
                {
                    // Setting this first raises CurrentExecutingActivityChanged before the leaf
                    // starts, so outer groups can track it. The Executed subscription must be in
                    // place before execute, or the outcome would be missed.
                    currentExecutingActivity = currentActivity;
                    var executingActivity = currentExecutingActivity;
                    executingActivity.Executed += CurrentExecutingActivity_Executed;
                    if (isFailed || isCancelled)
                    {
                        executingActivity = currentExecutingActivity;
                        executingActivity.isCancelled = true;
                    }
                    executingActivity = currentExecutingActivity;
                    executingActivity.execute();
                }
            }
        }

        /// <summary>
        /// The setter ignores assignments, so the 0 set by reset and the total set at the end of
        /// execute have no effect. Group progress reflects the children only.
        /// </summary>
        public override int finishedProgressStepsCount
        {
            get
            {
                int steps = 0;
                foreach (var activity in activities)
                {
                    steps += activity.finishedProgressStepsCount;
                }
                return steps;
            }

            protected set { }
        }

        /// <summary>
        /// Cancelling the group forwards the cancel to the running leaf, which may be a leaf of a
        /// nested group. doWork then cancels the remaining children.
        /// </summary>
        protected override void onCancel()
        {
            if (currentExecutingActivity != null)
            {
                var executingActivity = currentExecutingActivity;
                executingActivity.isCancelled = true;
            }
        }

        /// <summary>
        /// Children are reset before the group's own state. base.reset clears isCancelled without
        /// calling onCancel.
        /// </summary>
        public override void reset()
        {
            foreach (var activity in activities)
            {
                activity.reset();
            }
            base.reset();
        }

        /// <summary>
        /// Example: children with 1 and 3 steps give 4. An empty group reports 1, while its
        /// finished count stays 0.
        /// </summary>
        public override int totalProgressStepsCount
        {
            get
            {
                int steps = 0;
                foreach (var activity in activities)
                {
                    steps += activity.totalProgressStepsCount;
                }

                // return at least 1 to avoid division by 0
                if (steps == 0) return 1;

                return steps;
            }
        }

        /// <summary>
        /// The state check and the add happen under the lock. The onAddActivity hook runs while the
        /// lock is still held.
        /// </summary>
        public void addActivity(ActivityType a_activity)
        {
            lock (m_lock)
            {
                if (isExecuted || isExecuting)
                {
                    throw new InvalidOperationException("Activities may not be added when the activity group is already executing or executed!");
                }

                m_activities.Add(a_activity);

                onAddActivity(a_activity);
            }
        }

        /// <summary>
        /// Removes children one at a time through removeActivity so that onRemoveActivity runs for
        /// each. Entering the same lock again on the same thread is allowed by Monitor. This throws
        /// once the group is executing or executed.
        /// </summary>
        public void clearActivities()
        {
            lock (m_lock)
            {
                while (m_activities.Count > 0)
                {
                    removeActivity(m_activities[0]);
                }
            }
        }

        /// <summary>
        /// Returns -1 when the activity is not in the list.
        /// </summary>
        public int indexOfActivity(ActivityType a_activity)
        {
            lock (m_lock)
            {
                if (a_activity == null)
                {
                    throw new ArgumentNullException("The activity may not be null!");
                }

                return m_activities.IndexOf(a_activity);
            }
        }

        /// <summary>
        /// Inserting is never allowed during execution. After execution it is allowed when the flag
        /// is false, whereas addActivity always refuses.
        /// </summary>
        public void insertActivity(int a_index, ActivityType a_activity, Boolean a_throwExceptionWhenActivityIsAlreadyExecuted = true)
        {
            lock (m_lock)
            {
                if (isExecuting)
                {
                    throw new InvalidOperationException("Activities may not be inserted when the activity group is currently executing!");
                }

                if (a_throwExceptionWhenActivityIsAlreadyExecuted && isExecuted)
                {
                    throw new InvalidOperationException("Activities may not be inserted when the activity group is already executed!");
                }

                m_activities.Insert(a_index, a_activity);

                onAddActivity(a_activity);
            }
        }

        /// <summary>
        /// There is no execution-state check here, and List throws for out-of-range indices. Equal
        /// indices do nothing and skip the hook. Example: [A,B,C] moved from 0 to 2 becomes [B,C]
        /// and then [B,C,A].
        /// </summary>
        public void moveActivity(int a_oldIndex, int a_newIndex)
        {
            lock (m_lock)
            {
                if (a_oldIndex != a_newIndex)
                {
                    var activityToMove = m_activities[a_oldIndex];
                    m_activities.RemoveAt(a_oldIndex);
                    m_activities.Insert(a_newIndex, activityToMove);

                    onMoveActivity(a_oldIndex, a_newIndex);
                }
            }
        }

        protected virtual void onAddActivity(ActivityType a_activity) { }

        protected virtual void onMoveActivity(int a_oldIndex, int a_newIndex) { }

        protected virtual void onRemoveActivity(ActivityType a_activity) { }

        /// <summary>
        /// Removing an activity that is not in the list changes nothing, but onRemoveActivity is
        /// still called.
        /// </summary>
        public void removeActivity(ActivityType a_activity)
        {
            lock (m_lock)
            {
                if (isExecuted || isExecuting)
                {
                    throw new InvalidOperationException("Activities may not be removed when the activity group is already executing or executed!");
                }

                m_activities.Remove(a_activity);

                onRemoveActivity(a_activity);
            }
        }

        private List<ActivityType> m_activities = new List<ActivityType>();

        private ActivityType m_currentExecutingActivity;

        private Object m_lock = new Object();
    }
}
