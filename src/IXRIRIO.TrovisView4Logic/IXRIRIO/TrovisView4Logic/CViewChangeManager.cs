using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Calculates when what GUI parts have to be updated.
    /// </summary>
    public class CViewChangeManager
    {
        #region Constants
        /// <summary>
        /// Flags which are ignored if database version is smaller than 4.1
        /// These are all flags which are visible in the GUI (except COMMAND_FINISHED)
        /// </summary>
        const TParameterFlags VISIBLE_IMPORTANT_FLAGS =
            TParameterFlags.Invalid |
            TParameterFlags.Communication |
            TParameterFlags.Visible |
            TParameterFlags.Locked;
        #endregion // Constants

        #region public events

        /// <summary>
        /// If registered => Called if only the parameters and the tree icon colors have to be updated.
        /// </summary>
        public event EventHandler parametersRebuildAndTreeVisualsEvent;

        /// <summary>
        /// If registered => GUI rebuild allEvent is called
        /// </summary>
        public event EventHandler<CRebuildAllEventArgs> allChangedEvent;

        /// <summary>
        /// If registered => Called if nothing has to be rebuilt
        /// </summary>
        public event EventHandler rebuildNothingEvent;
        #endregion // public events

        #region internal callback methods
        /// <summary>
        /// called if a parameter value has been changed
        /// </summary>
        /// <param name="a_Parameter">the changed parameter</param>
        internal void signalChangedParameterValue(IBaseParameter a_Parameter)
        {
            signalParameterUpdate();
        }

        /// <summary>
        /// called if a parameter flag has been changed
        /// </summary>
        /// <param name="a_Parameter">the changed parameter</param>
        /// <param name="a_changedFlag">the changed flags</param>
        internal void singalChangedParameterFlag(IBaseParameter a_Parameter, TParameterFlags a_changedFlag)
        {
            // Only visible flags are tracked; other flag changes never cause a rebuild.
            if ((a_changedFlag & VISIBLE_IMPORTANT_FLAGS) != 0)
            {
                // If flag is in dict and the flag is still the same, than we just forget it. 
                if (!m_ParameterFlagsChangedDict.ContainsKey(a_Parameter))
                {
                    // Only the first change per parameter before the next fireEvents is recorded,
                    // so the stored value is the state from before the first toggle.
                    TParameterFlags newFlags = a_Parameter.parameterFlags;
                    // This undoes the change to rebuild the previous flags, e.g. a flag now set
                    // was cleared before.
                    if ((newFlags & a_changedFlag) == a_changedFlag)
                    {
                        newFlags &= ~a_changedFlag;
                    }
                    else
                    {
                        newFlags |= a_changedFlag;
                    }

                    m_ParameterFlagsChangedDict.Add(a_Parameter, newFlags);
                }
            }
        }

        /// <summary>
        /// Error message changes refresh the parameter view.
        /// </summary>
        internal void signalChangedParameterErrorMessage(IBaseParameter a_Parameter)
        {
            signalParameterUpdate();
        }

        internal void signalChangedParameterSource(IBaseParameter a_Parameter)
        {
            signalParameterUpdate();
        }

        internal void signalChangedParameterIconIndex(IBaseParameter a_Parameter)
        {
            signalParameterUpdate();
        }

        internal void singalChangedSeparatorFlags(IBaseSeparator a_Separator)
        {
            signalParameterUpdate();
        }

        /// <summary>
        /// Directory flag changes can change the tree structure, so everything is rebuilt.
        /// </summary>
        internal void singalChangedDirectoryFlags(IBaseDirectory a_Directory)
        {
            signalRebuildAll();
        }

        /// <summary>
        /// Only directories force a full rebuild; other node types without a case change nothing.
        /// </summary>
        internal void singalChangedTreeFlags(IBaseTreeNode a_TreeNode)
        {
            switch (a_TreeNode.treeItemType)
            {
                case TTreeItemTypes.Directory:
                    signalRebuildAll();
                    break;

                case TTreeItemTypes.Parameter:
                    signalParameterUpdate();
                    break;

                case TTreeItemTypes.Separator:
                    signalParameterUpdate();
                    break;
            }
        }
        #endregion // Internal methods

        #region Properties
        /// <summary>
        /// Set this value to true, if the database version is 4.1 or higher.
        /// </summary>
        public bool isDatabaseVersion41OrNewer { get; set; }
        #endregion // Properties

        /// <summary>
        /// RebuildAll outranks RebuildParametersAndTreeVisuals, which outranks RebuildNothing,
        /// until clearPendingEvents resets it.
        /// </summary>
        private TRebuildView m_RebuildView;
        private bool m_bRebuildAllByDatabaseChange;
        private Dictionary<IBaseParameter, TParameterFlags> m_ParameterFlagsChangedDict = new Dictionary<IBaseParameter, TParameterFlags>();
        /// <summary>
        /// Nesting depth of suspendEventSystem calls; events fire only once it is zero, unless
        /// forced.
        /// </summary>
        private int m_nSuspendCounter;

        /// <summary>
        /// Signal that all menu trees on the user interface need to be rebuild.
        /// </summary>
        internal void signalRebuildAll()
        {
            m_RebuildView = TRebuildView.RebuildAll;
        }

        /// <summary>
        /// Signal that the database changed. All menu trees on the user interface need to be rebuild by completely.
        /// </summary>
        internal void signalChangedDatabase()
        {
            // The database change flag is reported once in the next RebuildAll event and then
            // reset.
            m_RebuildView = TRebuildView.RebuildAll;
            m_bRebuildAllByDatabaseChange = true;
        }

        /// <summary>
        /// Signal that only the parameters on the user interface need to be updated.
        /// </summary>
        internal void signalParameterUpdate()
        {
            // On databases 4.1 or newer every parameter update becomes a full rebuild.
            if (isDatabaseVersion41OrNewer)
            {
                m_RebuildView = TRebuildView.RebuildAll;
            }
            else
            {
                // Don't overwrite TRebuildView.RebuildAll
                if (m_RebuildView == TRebuildView.RebuildNothing)
                {
                    m_RebuildView = TRebuildView.RebuildParametersAndTreeVisuals;
                }
            }
        }

        /// <summary>
        /// Trigger any registered event functions
        /// </summary>
        internal void fireEvents(bool a_bForce)
        {
            if (!a_bForce)
            {
                // While suspended, changes stay pending and fire together after the last resume.
                if (m_nSuspendCounter > 0) return;
            }

            // First process all parameter flags which can cause rebuild all view
            processParameterFlags();

            switch (m_RebuildView)
            {
                case TRebuildView.RebuildNothing:
                    if (rebuildNothingEvent != null) rebuildNothingEvent(this, EventArgs.Empty);
                    break;
                case TRebuildView.RebuildParametersAndTreeVisuals:
                    if (parametersRebuildAndTreeVisualsEvent != null) parametersRebuildAndTreeVisualsEvent(this, EventArgs.Empty);
                    break;
                case TRebuildView.RebuildAll:
                    if (allChangedEvent != null) allChangedEvent(this, new CRebuildAllEventArgs(m_bRebuildAllByDatabaseChange));
                    // Reset here because clearPendingEvents does not reset the database change
                    // flag.
                    m_bRebuildAllByDatabaseChange = false;
                    break;
                default:
                    break;
            }

            // Pending state is cleared even if no handler is registered, so unhandled changes are
            // lost.
            clearPendingEvents();
        }

        private void processParameterFlags()
        {
            foreach (KeyValuePair<IBaseParameter, TParameterFlags> item in m_ParameterFlagsChangedDict)
            {
                // A flag toggled and toggled back before firing compares equal and triggers no
                // rebuild.
                if ((item.Key.parameterFlags & VISIBLE_IMPORTANT_FLAGS) != (item.Value & VISIBLE_IMPORTANT_FLAGS))
                {
                    signalRebuildAll();
                }
            }
        }

        /// <summary>
        /// Clear any registered event functions
        /// </summary>
        public void clearPendingEvents()
        {
            m_RebuildView = TRebuildView.RebuildNothing;
            m_ParameterFlagsChangedDict.Clear();
        }

        internal void suspendEventSystem()
        {
            m_nSuspendCounter++;
        }

        internal void resumeEventSystem()
        {
            // Extra resume calls never make the counter negative, and each resume tries to fire
            // pending events.
            if (m_nSuspendCounter > 0) m_nSuspendCounter--;

            fireEvents(false);
        }
    }
}
