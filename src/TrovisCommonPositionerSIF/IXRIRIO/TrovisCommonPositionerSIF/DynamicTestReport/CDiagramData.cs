namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// Datenhaltungsklasse für eine disjunkte Menge von ValueCourse um diese als Diagram
    /// an die GUI zu geben. Sowohl die Konfigurations- als auch die Ergebnisdaten liegen im
    /// ValueCourse Format vor und müssen in dieser Datenstruktur zusammengebracht werden
    /// </summary>
    public class CDiagramData
    {
        private int m_nRelatedReportIndex;
        private List<CValueCourse> m_courses;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="a_descriptor">Beschreibung einer ValueCourse</param>
        public CDiagramData(int a_nCount, int a_nSize, CReportDataDescriptor a_descriptor, int a_nReportIndex = -1)
        {
            // -1 is the default and means no related report.
            this.m_nRelatedReportIndex = a_nReportIndex;

            this.m_courses = new List<CValueCourse>(a_nCount);

            for (int i = 0; i < a_nCount; i++)
            {
                this.m_courses.Add(new CValueCourse(a_nSize, a_descriptor));
            }
        }

        public int RelatedReport
        {
            get
            {
                return this.m_nRelatedReportIndex;
            }
            set
            {
                this.m_nRelatedReportIndex = value;
            }
        }

        public List<CValueCourse> Courses
        {
            get
            {
                return this.m_courses;
            }
        }

        /// <summary>
        /// gets the number of data set for one screen (GUI) value
        /// </summary>
        public int CourseSize
        {
            get
            {
                // Every course has the same size, so the first one stands for all; with a count of
                // zero this throws.
                return this.m_courses.First().Size;
            }
        }

        private const int DIAGRAM_DESCRIPTOR_COUNT = 3;
    }
}
