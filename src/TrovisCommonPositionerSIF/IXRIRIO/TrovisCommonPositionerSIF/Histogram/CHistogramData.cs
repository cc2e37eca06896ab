/*
 * Creates and owns the five histogram archives of one device object: lifetime with 1 set, day with
 * 7, week with 4, month with 12 and year with 6, all with the same class count. The Archives list
 * keeps them in that order, which is HistogramArchiveType minus one, so callers index it with type
 * - 1. Each archive has its own base code, and CHistogramArchive adds the set index in the second
 * byte; the last month set gets 0x4000 + 0xB00 = 0x4B00.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.Histogram
{
    using System.Collections.Generic;

    /// <summary>
    /// Datenstruktur für Histogrammdaten
    /// </summary>
    class CHistogramData
    {
        private List<CHistogramArchive> m_Archives;

        public int classCount { get; private set; }

        public const int HISTOGRAM_SIZE_LIFETIME = 1;
        public const int HISTOGRAM_SIZE_DAY = 7;
        public const int HISTOGRAM_SIZE_WEEK = 4;
        public const int HISTOGRAM_SIZE_MONTH = 12;
        public const int HISTOGRAM_SIZE_YEAR = 6;

        CHistogramArchive m_LifeTimeArchive;
        CHistogramArchive m_DaysArchive;
        CHistogramArchive m_WeeksArchive;
        CHistogramArchive m_MonthsArchive;
        CHistogramArchive m_YearsArchive;

        /// <summary>
        /// Values start at 1; CHistogramSIF subtracts 1 from them to index Archives.
        /// </summary>
        public enum HistogramArchiveType
        {
            LIFETIME = 1,
            DAY = 2,
            WEEK = 3,
            MONTH = 4,
            YEAR = 5
        }

        internal IList<CHistogramArchive> Archives
        {
            get
            {
                return m_Archives;
            }
        }

        private int m_nObjectID;
        public int ObjectID
        {
            get
            {
                return m_nObjectID;
            }
        }

        public CHistogramData(int a_nClassCount, int a_nObjectID)
        {
            this.classCount = a_nClassCount;

            this.m_LifeTimeArchive = new CHistogramArchive(CHistogramData.HISTOGRAM_SIZE_LIFETIME, this.classCount, 0x1000, "Lifetime");
            this.m_DaysArchive = new CHistogramArchive(CHistogramData.HISTOGRAM_SIZE_DAY, this.classCount, 0x2000, "Day");
            this.m_WeeksArchive = new CHistogramArchive(CHistogramData.HISTOGRAM_SIZE_WEEK, this.classCount, 0x3000, "Week");
            this.m_MonthsArchive = new CHistogramArchive(CHistogramData.HISTOGRAM_SIZE_MONTH, this.classCount, 0x4000, "Month");
            this.m_YearsArchive = new CHistogramArchive(CHistogramData.HISTOGRAM_SIZE_YEAR, this.classCount, 0x5000, "Years");

            // This order sets the list positions, the file rows and the export order; changing it
            // shifts all three.
            this.m_Archives = new List<CHistogramArchive>();
            this.m_Archives.Add(this.m_LifeTimeArchive);
            this.m_Archives.Add(this.m_DaysArchive);
            this.m_Archives.Add(this.m_WeeksArchive);
            this.m_Archives.Add(this.m_MonthsArchive);
            this.m_Archives.Add(this.m_YearsArchive);

            this.m_nObjectID = a_nObjectID;
        }
    }
}
