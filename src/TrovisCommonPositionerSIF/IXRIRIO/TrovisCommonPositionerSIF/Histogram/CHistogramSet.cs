/*
 * Stores one count per histogram class and fills the counts either from a hex string or one value
 * at a time.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.Histogram
{
    class CHistogramSet
    {
        private int[] m_sets;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="a_nClassCount">Anzahl der Klassen</param>
        public CHistogramSet(int a_nClassCount)
        {
            m_sets = new int[a_nClassCount];
        }

        /// <summary>
        /// bereitet die übergebenen Daten auf und legt sie den Datenstrukturen ab
        /// </summary>
        /// <param name="a_strData"></param>
        public void setData(string a_strData)
        {
            // A string of the wrong length is ignored without an error, and the previous counts
            // stay.
            if (a_strData.Length != m_sets.Length * 8)
                return;

            int i = 0;
            for (int n = 0; n < m_sets.Length; n++)
            {
                string strNum = a_strData.Substring(i, 8);
                i += 8;

                // Each class uses 8 hex digits as four bytes, least significant first: "01020000"
                // gives 0x01 + (0x02 << 8) = 513. A top byte of 0x80 or more gives a negative int.
                int nValue = System.Convert.ToByte(strNum.Substring(0, 2), 16);
                nValue |= System.Convert.ToByte(strNum.Substring(2, 2), 16) << 8;
                nValue |= System.Convert.ToByte(strNum.Substring(4, 2), 16) << 16;
                nValue |= System.Convert.ToByte(strNum.Substring(6, 2), 16) << 24;

                m_sets[n] = (int)nValue;
            }
        }

        public void setData(int a_nClass, int a_nValue)
        {
            m_sets[a_nClass] = a_nValue;
        }

        public int getData(int a_nClass)
        {
            return m_sets[a_nClass];
        }

        public void clear()
        {
            // Replaces the array with a zeroed one of the same size.
            m_sets = new int[m_sets.Length];
        }
    }
}
