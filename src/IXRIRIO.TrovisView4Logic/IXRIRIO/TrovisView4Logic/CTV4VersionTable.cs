/*
 * Version table that marks version conversion as a TrovisView4 action and, after the current
 * version index changes, notifies listeners and rebuilds the status-parameter list.
 */
using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
   public abstract class CTV4VersionTable : CBaseVersionTable
   {
      public CTV4VersionTable(CBaseDatabase a_database)
         : base(a_database)
      {
      }

      internal event EventHandler versionChangedEvent;

      /// <summary>
      /// The action is pushed for the whole base conversion and popped afterwards.
      /// </summary>
      public override bool convertVersion(int a_nToVersionIndex, out bool a_bVersionChanged)
      {
         ((CTV4BaseDatabase)m_database).pushTV4Action(TTV4Action.STATUS_CONVERT_VERSION);
         bool l_bResult = base.convertVersion(a_nToVersionIndex, out a_bVersionChanged);
         ((CTV4BaseDatabase)m_database).popTV4Action();
         return l_bResult;
      }

      protected override void setCurrentVersionIndex(int a_nIndex, bool a_bLoadParameterTable)
      {
         base.setCurrentVersionIndex(a_nIndex, a_bLoadParameterTable);
         // Listeners run before the status list is rebuilt, so they still see the old list.
         versionChangedEvent?.Invoke(this, EventArgs.Empty);

         ((CTV4TreeTable)currentTreeTable).rebuildStatusParameterList();
      }
   }

}
