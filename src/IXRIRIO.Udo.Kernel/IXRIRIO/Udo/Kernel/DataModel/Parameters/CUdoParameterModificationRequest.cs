using System;
using System.Collections.Generic;
using System.Diagnostics;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.DataModel.Parameters
{
    /// <summary>
    /// CUdoParameterModificationRequest is used to watch dependent <see cref="IUdoParameter"/> objects calling their command 
    /// (method) <see cref="IUdoParameter.onModificationRequestClosed(CUdoParameterModificationRequest, EUdoCommunicationTypes)"/> after the communication has been performed having the specified modifications. 
    /// Warning: The scopes are using implementations, which must be initiated, open and closed by the same object.
    /// Especially this scope is used to forward information in implicit process direction.
    /// </summary>
    /// <description>
    /// A <see cref="IUdoParameter"/> object is able to register a <see cref="IUdoParameter"/>, with what its design and implementation is involved.
    /// As the <see cref="IUdoParameter"/> no direct command will be forwarded to a dependent <see cref="IUdoParameter"/> but the command is delegated (relayed, mediated, mirrored, reflected) indirectly over this scope.
    /// </description>
    public sealed class CUdoParameterModificationRequest
    {
        #region Constructor

        /// <summary>
        /// Constructor of the <see cref="CUdoParameterModificationRequest"/> class.
        /// </summary>
        /// <param name="a_requestingParameter">The <see cref="IUdoParameter"/> which is using the scope for indirect command forwarding.</param>
        internal CUdoParameterModificationRequest(IUdoParameter a_requestingParameter)
        {
            // The requester is set once; its dependents are looked up again every time the request
            // is registered.
            this.requestingParameter = a_requestingParameter;
        }

        #endregion




        #region Properties

        /// <summary>
        /// Returns the database column name this request was opened with.
        /// </summary>
        public string affectedDatabaseColumnName
        {
            // Holds the column name from the last registration and is null before any
            // registration.
            get;
            private set;
        }

        /// <summary>
        /// Contains all affected <see cref="IUdoParameter"/> objects.
        /// </summary>
        public Dictionary<IUdoParameter, bool> affectedParameters
        {
            // Maps each dependent parameter to whether it was modified; null until the first
            // registration.
            get;
            private set;
        }

        /// <summary>
        /// Returns true if the modification request contains at least one modification.
        /// </summary>
        public bool containsModifications
        {
            // Throws when no registration has happened yet, because the dictionary is still null.
            get
            {
                // Stops at the first modified entry, and an empty dictionary gives false.
                foreach (bool bParamIsModified in this.affectedParameters.Values)
                {
                    if (bParamIsModified)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Get - Contains the reference to the <see cref="IUdoParameter"/> that created the object.
        /// Has to be a <see cref="IUdoParameter"/> independent database implementation.
        /// </summary>
        public IUdoParameter requestingParameter
        {
            get;
        }

        #endregion




        #region Methods

        /// <summary>
        /// Closes the modification request for all registered <see cref="IUdoParameter"/> objects notifying them with the modification status of the request, 
        /// thus calling their <see cref="IUdoParameter.onModificationRequestClosed(CUdoParameterModificationRequest, EUdoCommunicationTypes)"/>.
        /// </summary>
        /// <param name="a_communicationType">Is used to show the <see cref="IUdoParameter"/> weather this is a response of a Read or Write type <see cref="IUdoParameter"/> command.</param>
        internal void close(EUdoCommunicationTypes a_communicationType)
        {
            // Safe before registration; with no dependents registered nothing is notified.
            if (this.affectedParameters != null)
            {
                foreach (KeyValuePair<IUdoParameter, bool> affectedParameterInfo in this.affectedParameters)
                {
                    // Only dependents marked as modified are notified; untouched ones are not told
                    // the request closed.
                    if (affectedParameterInfo.Value)
                        affectedParameterInfo.Key.onModificationRequestClosed(this, a_communicationType);
                }
            }
        }

        /// <summary>
        /// Opens the modification request for all dependent parameters which are depending on the <see cref="IBaseDatabase"/> column 
        /// stored in <paramref name="a_databaseColumnName"/> and registers these <see cref="IUdoParameter"/> objects so they are aware of the open modification request.
        /// The <see cref="IUdoParameter"/> will be informed, if the condition set with the <paramref name="a_databaseColumnName"/> is met or not.
        /// This is dependening on dependendt <see cref="IUdoParameter"/> objects calling <see cref="close(EUdoCommunicationTypes)"/> after the communication has been performed.
        /// </summary>
        /// <param name="a_databaseColumnName">Column name of the <see cref="IBaseDatabase"/> (e.g. obtained by database editor).</param>
        [DebuggerStepThrough]
        internal void registerToDependentParametersOfDatabaseColumn(string a_databaseColumnName)
        {
            // Both overloads always resolve with ParameterResolveOnly.
            this.registerToDependentParametersOfDatabaseColumn(a_databaseColumnName, TDependencyResolveFlags.ParameterResolveOnly);
        }

        /// <summary>
        /// Same functionality as <see cref="registerToDependentParametersOfDatabaseColumn(string)"/>, but with <see cref="TDependencyResolveFlags"/>.
        /// </summary>
        /// <param name="a_databaseColumnName">Column name of the <see cref="IBaseDatabase"/> (e.g. obtained by database editor).</param>
        /// <param name="a_resolveFlags">Currently not used. All <see cref="TDependencyResolveFlags"/> will be ignored.</param>
        internal void registerToDependentParametersOfDatabaseColumn(string a_databaseColumnName, TDependencyResolveFlags a_resolveFlags)
        {
            this.affectedDatabaseColumnName = a_databaseColumnName;
            // Each registration swaps in a new dictionary, dropping earlier modification marks
            // without unregistering.
            this.affectedParameters = new Dictionary<IUdoParameter, bool>();
            try
            {
                // The passed resolve flags are ignored and ParameterResolveOnly is always used.
                foreach (IUdoParameter affectedParameter in ((IBaseParameter)this.requestingParameter).getDependentParameters(a_databaseColumnName, TDependencyResolveFlags.ParameterResolveOnly))
                {
                    // Every dependent starts unmodified; its flag is set elsewhere while the
                    // request is registered.
                    this.affectedParameters.Add(affectedParameter, false);
                    // Add throws on a duplicate dependent, and the catch below then ends the loop,
                    // leaving later dependents out.
                    affectedParameter.registerModificationRequest(this);
                }
            }
            catch (Exception ex)
            {
                // A lookup failure is traced, not thrown, so the edit goes on with the dependents
                // registered so far.
                CTracer.traceException(nameof(CUdoParameterModificationRequest) + "." + nameof(registerToDependentParametersOfDatabaseColumn), ex, "DATABASE ERROR! Method 'IBaseParameter.getDependentParameters' failed high probably due to a database error!");
            }
        }

        /// <summary>
        /// Unregisters the dependent <see cref="IUdoParameter"/>.
        /// </summary>
        /// <remarks>
        /// This method should only be called after a call to <see cref="close(EUdoCommunicationTypes)"/>.
        /// </remarks>
        internal void unregisterFromDependentParameters()
        {
            // Throws when called before any registration, because the dictionary is still null.
            foreach (IUdoParameter affectedParameter in this.affectedParameters.Keys)
            {
                // The dictionary is kept after unregistering, so containsModifications still works
                // afterwards.
                affectedParameter.unregisterModificationRequest(this);
            }
        }

        #endregion
    }
}
