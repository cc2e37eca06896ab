/*
 * Represents one named set of read or write parameters, one-shot or cyclic, keeping the caller's
 * parameter objects in order and indexed by ID. The constructor resets every timestamp to 0, so
 * the group counts as unfinished until each parameter has a nonzero timestamp, which
 * isGroupCompleted checks.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.CoreSCS
{
    class CClientGroup
    {
        readonly List<CReadWriteParameter> m_parameters;
        readonly Dictionary<string, CReadWriteParameter> m_parametersDict;
        readonly string m_strGroupName;
        readonly string m_strGUID;
        readonly bool m_bCyclicGroup;

        public CClientGroup(string a_strGroupName, IList<CReadWriteParameter> a_parameters, bool a_bCylicGroup)
        {
            m_strGroupName = a_strGroupName;
            // Differs per instance even for equal names: the name, a colon, then a hyphenated new
            // GUID.
            m_strGUID = m_strGroupName + ":" + Guid.NewGuid().ToString("D");

            m_parameters = new List<CReadWriteParameter>(a_parameters.Count);
            m_parameters.AddRange(a_parameters);

            m_parametersDict = new Dictionary<string, CReadWriteParameter>(a_parameters.Count);

            foreach (CReadWriteParameter parameter in a_parameters)
            {
                parameter.timeStamp = 0;
                // A duplicate ID throws, after the parameters before it have already had their
                // timestamps reset.
                if (m_parametersDict.ContainsKey(parameter.id))
                {
                    throw new InvalidOperationException("The parameter with the ID:" + parameter.id + 
                        " was at least twice in the group: " + m_strGroupName);
                }
                m_parametersDict.Add(parameter.id, parameter);
            }

            m_bCyclicGroup = a_bCylicGroup;
        }

        public string groupName
        {
            get
            {
                return m_strGroupName;
            }
        }

        public string guid
        {
            get
            {
                return m_strGUID;
            }
        }

        public IList<CReadWriteParameter> parameters
        {
            get
            {
                // A read-only wrapper, so callers cannot change which parameters belong to the
                // group, though the parameter objects themselves are shared.
                return m_parameters.AsReadOnly();
            }
        }

        public CReadWriteParameter getParameterByID(string a_strID)
        {
            // An unknown ID throws KeyNotFoundException from the dictionary indexer.
            return m_parametersDict[a_strID];
        }

        public bool isCyclicGroup
        {
            get
            {
                return m_bCyclicGroup;
            }
        }

        public bool isGroupCompleted()
        {
            foreach (CReadWriteParameter parameter in m_parameters)
            {
                if (parameter.timeStamp == 0)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
