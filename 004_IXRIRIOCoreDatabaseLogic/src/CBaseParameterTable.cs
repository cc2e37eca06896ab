using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>
    /// The class gets a list of parameters and can access these parameters by its id
    /// </summary>
    public abstract class CBaseParameterTable : IBaseParameterTable
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="a_database"> The database for which this parameter table belongs. </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseParameterTable(CBaseDatabase a_database)
        {
            // The table is tied to its database for life, because there is no setter for
            // m_database.
            m_database = a_database;
        }

        /// <summary>
        /// List of parameters with a status flag (i.e. on the system we can check for a status). 
        /// the enumeration sfStatus is taken from the "Flags" parameter array and are referenced by the parameters from ID...
        /// <br/> <value> array of parameter ids </value>
        /// </summary>
        public IBaseParameter[] statusParameters { get { return m_statusParameters; } }

        /// <summary>
        /// the parameters in a dictionary
        /// </summary>
        public Dictionary<int, IBaseParameter> parameters { get { return m_parameters; } }

        /// <summary>
        /// returns the database
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseDatabase database { get { return m_database; } }

        /// <summary>
        /// The database to which this parameter table belongs.
        /// </summary>
        protected CBaseDatabase m_database;

        /// <summary>
        /// id->parameter map with the parameters
        /// </summary>
        protected Dictionary<int, IBaseParameter> m_parameters;

        /// <summary>
        /// list which contains the parameters which get the state information when status is checked
        /// </summary>
        protected IBaseParameter[] m_statusParameters;

        /// <summary>
        /// The name of the parameter table (used for error messages, logging)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        abstract public String name { get; }
    }
}
