/*
 * Abstract TrovisView4 separator whose display name is always its base name and cannot be set; its
 * flag changes are also signalled to the database's view change manager when one exists.
 */
using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisView4Logic
{
   /// <summary>
   /// corresponds to table "Seps"
   /// </summary>
   public abstract class CTV4Separator : CBaseSeparator
   {
        public CTV4Separator(CBaseDatabase a_database)
            : base(a_database)
      { }

      public virtual string currentLanguageName
      {
         get
         {
            return name;
         }
         set
         {
            // Setting always throws, matching isNameEditable being false.
            throw new InvalidOperationException();
         }
      }

      public virtual bool isNameEditable
      {
         get { return false; }
      }

      protected override void onSeparatorFlagsChanged()
      {
         base.onSeparatorFlagsChanged();

         ((CTV4BaseDatabase)m_database).viewChangeManager?.singalChangedSeparatorFlags(this);
      }
   }
}
