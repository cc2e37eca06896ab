/*
 * Keeps an ordered list of firmware descriptions that callers can add to, index and enumerate, and
 * finds a description by its start address.
 */
using System.Collections;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2SspLib
{
    public sealed class CSspFirmwareDescriptionsRepository : IEnumerable<CSspFirmwareDescription>
    {
        public int count { get { return m_firmwareDescriptions.Count; } }
        public bool isValid { get; set; } = false;
        /// <summary>
        /// The capacity of 5 only presizes the list; count still starts at zero, and the list can
        /// grow past five entries.
        /// </summary>
        public CSspFirmwareDescriptionsRepository() : this(5)
        {
        }

        public CSspFirmwareDescriptionsRepository(int a_nCapacity)
        {
            m_firmwareDescriptions = new List<CSspFirmwareDescription>(a_nCapacity);
            // Both constructors leave isValid set to true; only the public setter can change it
            // afterwards.
            isValid = true;
        }

        /// <summary>
        /// An index outside 0 to count-1 throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public CSspFirmwareDescription this[int a_nIndex] { get { return m_firmwareDescriptions[a_nIndex]; } }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_firmwareDescriptions.GetEnumerator();
        }
        public IEnumerator<CSspFirmwareDescription> GetEnumerator()
        {
            return m_firmwareDescriptions.GetEnumerator();
        }

        public void add(CSspFirmwareDescription a_firmwareDescription)
        {
            m_firmwareDescriptions.Add(a_firmwareDescription);
        }

        /// <summary>
        /// This is a linear search in insertion order, so if start addresses repeat, the first
        /// match wins. When nothing matches, a new Empty instance is returned rather than null, and
        /// callers should check isEmpty.
        /// </summary>
        public CSspFirmwareDescription findByStartAddress(uint a_nStartAddress)
        {
            foreach (CSspFirmwareDescription firmwareDescription in m_firmwareDescriptions)
            {
                if (firmwareDescription.startAddress == a_nStartAddress)
                    return firmwareDescription;
            }
            return CSspFirmwareDescription.Empty;
        }

        private List<CSspFirmwareDescription> m_firmwareDescriptions;
    }
}
