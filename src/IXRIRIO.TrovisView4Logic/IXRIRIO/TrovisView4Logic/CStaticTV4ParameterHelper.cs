/*
 * Static helpers that TV4 string and value parameters call from their change hooks. They pick a
 * parameter's data source from the database's current action, pass flag, value, error message and
 * source changes on to the database's viewChangeManager, and format colours. Each signal goes
 * through ?. on viewChangeManager, so when there is no manager the notification is skipped.
 * Value-changed, value-not-changed and source-selection calls first run a thread check. While
 * CTV4BaseDatabase.checkThreads is true, that check ties these calls to the first thread that made
 * one.
 */
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreObjects.Database;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;



namespace IXRIRIO.TrovisView4Logic
{
    static class CStaticTV4ParameterHelper
    {

        /// <summary>
        /// The tree table's database must be a CTV4BaseDatabase, or the cast throws
        /// InvalidCastException.
        /// </summary>
        internal static void onParameterFlagChanged(IBaseParameter a_Parameter, CTV4TreeTable a_treeTable, TParameterFlags a_changedFlag)
        {

            ((CTV4BaseDatabase)a_treeTable.database).viewChangeManager?.singalChangedParameterFlag(a_Parameter, a_changedFlag);



        }


        /// <summary>
        /// The source is chosen before the view is signalled, so listeners already see the source
        /// that fits the current action. Callers pass false when they set the source themselves
        /// afterwards.
        /// </summary>
        internal static void onParameterValueChanged(CTV4BaseDatabase a_database, ITV4Parameter a_tv4Parameter, bool a_bSetParameterSourceAccordingToCurrentAction)
        {

            checkThreadAccess();

            if (a_bSetParameterSourceAccordingToCurrentAction)
            {
                setParameterSourceAccordingToCurrentAction(a_database, a_tv4Parameter);
            }


            a_database.viewChangeManager?.signalChangedParameterValue(a_tv4Parameter);



        }


        /// <summary>
        /// This only runs the thread check; no view signal is sent when the value stayed the same.
        /// </summary>
        internal static void onParameterValueNotChanged(CTV4BaseDatabase a_database, ITV4Parameter a_tv4Parameter)
        {

            checkThreadAccess();


        }

        /// <summary>
        /// If none of the checks below match, the parameter's source is left as it was.
        /// </summary>
        internal static void setParameterSourceAccordingToCurrentAction(CTV4BaseDatabase a_database, ITV4Parameter a_tv4Parameter)
        {

            checkThreadAccess();

            // The checks are not exclusive; when several match, the last one wins. For example, an
            // action with both the STATUS_USER and STATUS_FILE bits set ends with the File source.
            if (a_database.tv4Action == TTV4Action.STATUS_DEVICE_WRITE)
            {
                ((IBaseParameter)a_tv4Parameter).parameterSource = TParameterDataSource.Device;

            }

            // This matches only when the action is exactly STATUS_DEVICE and the parameter's
            // actionFlag is not set. With actionFlag set, a plain device action leaves the source
            // alone.
            if (a_database.tv4Action == TTV4Action.STATUS_DEVICE && !((IBaseParameter)a_tv4Parameter).actionFlag)
            {
                ((IBaseParameter)a_tv4Parameter).parameterSource = TParameterDataSource.Device;

            }


            // These are bit tests, unlike the two equality tests above, so they also match actions
            // that combine STATUS_USER or STATUS_FILE with other bits.
            if ((a_database.tv4Action & TTV4Action.STATUS_USER) == TTV4Action.STATUS_USER)
            {
                ((IBaseParameter)a_tv4Parameter).parameterSource = TParameterDataSource.Edit;
            }

            if ((a_database.tv4Action & TTV4Action.STATUS_FILE) == TTV4Action.STATUS_FILE)
            {
                ((IBaseParameter)a_tv4Parameter).parameterSource = TParameterDataSource.File;
            }



        }


        /// <summary>
        /// Thread id of the first checked caller; -1 means none has been recorded yet. Being
        /// static, it is shared by every parameter that uses this helper, and nothing here resets
        /// it.
        /// </summary>
        private static int m_nThreadID = -1;

        private static void checkThreadAccess()
        {

            // With checking off nothing is recorded, so the first call made after checking is
            // switched on sets the thread.
            if (!CTV4BaseDatabase.checkThreads) return;

            if (m_nThreadID == -1)
            {
                m_nThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId;
            }
            // A call from any other thread throws, and the message carries the current stack
            // trace.
            if (m_nThreadID != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                throw new System.InvalidOperationException("Cross Threading access. Callstack:" + System.Environment.NewLine +
                    (new System.Diagnostics.StackTrace()).ToString());
            }
        }


        internal static void onErrorMessageChanged(CTV4BaseDatabase a_database, ITV4Parameter a_tv4Parameter)
        {
            // During an edit or a file action, a changed error message sets the source to Edit or
            // File.
            if ((a_database.tv4Action & TTV4Action.STATUS_USER) == TTV4Action.STATUS_USER)
            {
                ((IBaseParameter)a_tv4Parameter).parameterSource = TParameterDataSource.Edit;
            }

            if ((a_database.tv4Action & TTV4Action.STATUS_FILE) == TTV4Action.STATUS_FILE)
            {
                ((IBaseParameter)a_tv4Parameter).parameterSource = TParameterDataSource.File;
            }


            // This signal is sent after the source update, so the view sees the new source
            // together with the new error message.
            a_database.viewChangeManager?.signalChangedParameterErrorMessage(a_tv4Parameter);

        }

        /// <summary>
        /// Formats all 32 bits as lowercase hex, most significant byte first, always eight digits.
        /// For example, 0x00FF8000 (16744448) gives "0x00ff8000", and -1 gives "0xffffffff".
        /// </summary>
        internal static string getColorString(int a_Color)
        {
            // For negative colours >> copies the sign bit into the top bits, and the & 0xFF mask
            // drops those copied bits.
            byte bC1 = (byte)((a_Color >> 24) & 0xFF);
            byte bC2 = (byte)((a_Color >> 16) & 0xFF);
            byte bC3 = (byte)((a_Color >> 8) & 0xFF);
            byte bC4 = (byte)((a_Color >> 0) & 0xFF);

            return @"0x" + bC1.ToString("x2") + bC2.ToString("x2") + bC3.ToString("x2") + bC4.ToString("x2");
        }
    }


}
