using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
    internal partial class CTV4DatabaseFunctions
    {
        /// <summary>
        /// Runs the module's global pre-write function for the parameters to write (under the given TV4 action);
        /// true means go on with the write.
        /// </summary>
        internal bool executeGlobalPreWrite(IList<CTV4CommunicationParameter> a_parameterList, TTV4Action a_tv4Action)
        {
            m_Database.pushTV4Action(a_tv4Action);
            try
            {
                List<IBaseParameter> parameters = makeIBaseParameterListFromCommParameterList(a_parameterList);
                return m_Database.delayMethodInvoker.invokeActionMethod(ops => m_Database.currentMainTable.globalPreWrite(parameters, ops));
            }
            finally
            {
                popTV4Action();
            }
        }

        /// <summary>
        /// Runs the module's global post-write function for the written parameters (under the given TV4 action).
        /// </summary>
        internal void executeGlobalPostWrite(IList<CTV4CommunicationParameter> a_parameterList, TTV4Action a_tv4Action)
        {
            m_Database.pushTV4Action(a_tv4Action);
            try
            {
                List<IBaseParameter> parameters = makeIBaseParameterListFromCommParameterList(a_parameterList);
                m_Database.delayMethodInvoker.invokeActionMethod(ops => m_Database.currentMainTable.globalPostWrite(parameters, ops));
            }
            finally
            {
                popTV4Action();
            }
        }
    }
}
