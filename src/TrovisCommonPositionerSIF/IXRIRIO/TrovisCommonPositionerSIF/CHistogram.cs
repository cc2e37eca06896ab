/*
 * Provides the shared language resource manager and the archive that groups histogram sets.
 * CStaticLanguage creates one resource manager from the language XML on first use, and every
 * caller shares that one instance, so switching its language affects all of them.
 * CHistogramArchive owns a fixed array of equally sized CHistogramSet objects, passes reads and
 * writes to the set chosen by index, and derives a device code for each set from its base code.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF
{
    /// <summary>
    /// resource access class
    /// you need one line of code per ressource, call it like:
    /// CStaticLanguage.rm.getString("strXXThisStandForSomething")
    /// </summary>
    public class CStaticLanguage
    {
        private static BaseResourceManager.CBaseLanguageResourceManager m_rm;
        /// <summary>
        /// ctor
        /// </summary>
        static CStaticLanguage()
        {
            // The static constructor runs once, before the first access to rm, so the language
            // file is loaded only a single time.
            m_rm = new BaseResourceManager.CBaseLanguageResourceManager("TrovisCommonPositionerSIF_Languages.xml");
        }
        /// <summary>
        /// get the current Resourcemanager for language resources
        /// </summary>
        public static BaseResourceManager.CBaseLanguageResourceManager rm
        {
            get
            {
                return m_rm;
            }
        }
    }
}
namespace IXRIRIO.TrovisCommonPositionerSIF.Histogram
{
    using System;

    using IXRIRIO.TrovisCommonPositionerSIF;

    /// <summary>
    /// All sets are created in the constructor, so every index below setsCount is usable at once;
    /// the number of sets never changes afterwards.
    /// </summary>
    class CHistogramArchive
    {
        private ushort m_nCode;
        CHistogramSet[] m_HistogramSets;
        
        public CHistogramArchive(int a_nSetsCount, int a_nClassCount, ushort a_nCode, string a_strExportName)
        {
            this.m_HistogramSets = new CHistogramSet[a_nSetsCount];

            for (int i = 0; i < a_nSetsCount; i++)
                this.m_HistogramSets[i] = new CHistogramSet(a_nClassCount);

            this.m_nCode = a_nCode;
            this.exportName = a_strExportName;
        }
    
        public int setsCount
        {
            get
            {
                return this.m_HistogramSets.Length;
            }
        }

        public string exportName { get; internal set; }
    

        public void setData(int a_nSetIndex, string a_strData)
        {
            this.m_HistogramSets[a_nSetIndex].setData(a_strData);
        }

        public void setData(int a_nSetIndex, int a_nClass, int a_nValue)
        {
            this.m_HistogramSets[a_nSetIndex].setData(a_nClass, a_nValue);
        }

        public int getData(int a_nSetIndex, int a_nClass)
        {
            return this.m_HistogramSets[a_nSetIndex].getData(a_nClass);
        }

        public int getArchiveCode(int a_nSetIndex)
        {
            if (a_nSetIndex >= this.setsCount)
                throw new ArgumentOutOfRangeException("a_nSetIndex", "Wert muss < setsCount sein.");

            // The set index goes into the second byte: base 0x2000 with index 3 gives 0x2000 +
            // 0x300 = 0x2300. An index at or above setsCount throws before any code is built.
            return ((int)(this.m_nCode)) + (a_nSetIndex << 8);
        }

        public void clear()
        {
            foreach (CHistogramSet set in this.m_HistogramSets)
            {
                set.clear();
            }
        }
    }
}
