using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SdcMemoryPen
{
    /// <summary>
    /// The cyclic groups of the memory pen (the rest of IClientDeviceCommunication). The pen's
    /// EEPROM only changes when it is written, so a cyclic group is read once, when it is
    /// registered; getGroupMembers hands out its parameters with the values read.
    /// </summary>
    public partial class CSdcMemoryPen
    {
        private readonly Dictionary<string, IList<CReadWriteParameter>> m_cyclicGroups = new Dictionary<string, IList<CReadWriteParameter>>();

        public void readGroupCyclicRegister(string a_strGroupName, IList<CReadWriteParameter> a_Parameters)
        {
            lock (m_cyclicGroups)
            {
                m_cyclicGroups[a_strGroupName] = a_Parameters;
            }
            readGroupAsync(a_strGroupName, a_Parameters);
        }

        public IList<CReadWriteParameter> getGroupMembers(string a_strGroupName)
        {
            lock (m_cyclicGroups)
            {
                if (!m_cyclicGroups.ContainsKey(a_strGroupName))
                {
                    throw new ArgumentException("There is no group:" + a_strGroupName, "a_strGroupName");
                }
                return new List<CReadWriteParameter>(m_cyclicGroups[a_strGroupName]).AsReadOnly();
            }
        }
    }
}
