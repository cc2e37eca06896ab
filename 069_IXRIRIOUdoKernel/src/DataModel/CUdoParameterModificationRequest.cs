using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.DeviceIntegration.BaseInterfaces;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// Contains information about a requested modification of database values and the
    /// set of all parameters that are affected by the modifications.
    /// </summary>
    public sealed class CUdoParameterModificationRequest
    {
        /// <summary>
        /// Gets the name of the database column that affects other parameters of the
        /// device database,
        /// </summary>
        public string affectedDatabaseColumnName { get; private set; }
        /// <summary>
        /// Gets the set of affected parameters in form of IUdoParameter objects.
        /// </summary>
        public Dictionary<IUdoParameter, bool> affectedParameters { get; private set; }
        /// <summary>
        /// Gets a value that indicates whether any value modification requests exists.
        /// </summary>
        public bool containsModifications
        {
            get
            {
                foreach (bool isAffected in this.affectedParameters.Values)
                {
                    if (isAffected) return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Gets the parameter that requested the modification.
        /// </summary>
        public IUdoParameter requestingParameter { get; private set; }

        /// <summary>
        /// The parameter list stays null until registerToDependentParametersOfDatabaseColumn is
        /// called.
        /// </summary>
        internal CUdoParameterModificationRequest(IUdoParameter a_requestingParameter)
        {
            this.requestingParameter = a_requestingParameter;
        }

        internal void close(EUdoCommunicationTypes a_communicationType)
        {
            // Only parameters flagged as affected are told the request is closed. Registered
            // parameters that remain false are not notified.
            if (this.affectedParameters != null)
            {
                foreach (KeyValuePair<IUdoParameter, bool> kvp in this.affectedParameters)
                {
                    if (kvp.Value)
                        kvp.Key.onModificationRequestClosed(this, a_communicationType);
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        internal void registerToDependentParametersOfDatabaseColumn(String a_databaseColumnName)
        {
            this.registerToDependentParametersOfDatabaseColumn(a_databaseColumnName,
                TDependencyResolveFlags.ALL_DEPENDENCIES);
        }

        internal void registerToDependentParametersOfDatabaseColumn(String a_databaseColumnName,
            TDependencyResolveFlags a_resolveFlags)
        {
            this.affectedDatabaseColumnName = a_databaseColumnName;
            // Replaces any earlier set. Parameters registered by an earlier call are not
            // unregistered here.
            this.affectedParameters = new Dictionary<IUdoParameter, bool>();
            try
            {
                // If the dependency lookup throws partway through, the exception is traced and
                // swallowed. The parameters added before the failure stay registered, and the rest
                // are missing.
                foreach (IUdoParameter affectedParameter in this.requestingParameter.getDependentParameters(
                    a_databaseColumnName, a_resolveFlags))
                {
                    // All parameters are at first not affected
                    this.affectedParameters.Add(affectedParameter, false);
                    // Register to the parameter
                    affectedParameter.registerModificationRequest(this);
                }
            }
            catch (Exception ex)
            {
                CTracer.traceException("CUdoParameterModificationRequest.registerToDependentParametersOfDatabaseColumn",
                    ex, "DATABASE ERROR! Method 'IBaseParameter.getDependentParameters' failed high probably due to a database error!");
            }
        }

        internal void unregisterFromDependentParameters()
        {
            // Unregisters every registered parameter, whatever its flag. It throws if no
            // registration has taken place.
            foreach (IUdoParameter affectedParameter in this.affectedParameters.Keys)
                affectedParameter.unregisterModificationRequest(this);
        }
    }
}
