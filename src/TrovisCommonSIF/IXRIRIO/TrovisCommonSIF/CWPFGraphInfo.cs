/*
 * Pairs a drawn graph with the value-table description of its parameters. The constructor that
 * takes a graph records the graph's starting color and, for a point-line graph, its dash and point
 * style, so applyDefaults can restore them later. All other properties pass straight through to
 * the CValueTableGraphInfo.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.DraveNiaWPF;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CWPFGraphInfo
    {
        private CValueTableGraphInfo m_valueTableGraphInfo;
        private CGraph m_graph;

        #region device depended defaults properties

        private Color m_defaultColor;
        private IXRIRIO.GARNOTEC.DashStyle m_DefaultDashStyle;
        private TDrawPointStyles m_DefaultDrawPointStyle;

        #endregion

        public CWPFGraphInfo(CGraph a_graph, IEnumerable<int> a_nXParameterIDs, IEnumerable<int> a_nYParameterIDs, double a_fConvertFactorX, double a_fConvertFactorY, IEnumerable<string> a_strXCommIDs, IEnumerable<string> a_strYCommIDs)
        {
            m_graph = a_graph;
            // The value-table info receives the graph's metadata and axis bound along with the
            // parameter IDs, conversion factors and comm IDs.
            m_valueTableGraphInfo = new CValueTableGraphInfo(a_graph.graphMetaData, a_graph.axeBound, a_nXParameterIDs, a_nYParameterIDs, a_fConvertFactorX, a_fConvertFactorY, a_strXCommIDs, a_strYCommIDs);
            
            saveDefaults();
        }

        /// <summary>
        /// m_graph stays null with this constructor, so no defaults are saved and anything using
        /// graph will fail.
        /// </summary>
        public CWPFGraphInfo(CValueTableGraphInfo a_valueTableGraphInfo)
        {
            m_valueTableGraphInfo = a_valueTableGraphInfo;

            saveDefaults();
        }

        /// <summary>
        /// The foreground is cast to SolidColorBrush, so a graph drawn with any other brush throws
        /// here.
        /// </summary>
        private void saveDefaults()
        {
            if (m_graph == null)
                return;

            m_defaultColor = ((SolidColorBrush)graph.foreground).Color;

            if (m_graph is CPointLineGraph)
            {
                m_DefaultDashStyle = lineGraph.dashStyle;
                m_DefaultDrawPointStyle = lineGraph.drawPointStyle;
            }
        }

        /// <summary>
        /// Restores the recorded color, dash and point style and makes the graph visible again; the
        /// point color is set to the recorded line color. It uses m_graph without a null check, so
        /// it needs the constructor that takes a graph.
        /// </summary>
        public void applyDefaults()
        {
            m_graph.foreground = new SolidColorBrush(m_defaultColor);

            if (m_graph is CPointLineGraph)
            {
                lineGraph.dashStyle = m_DefaultDashStyle;
                lineGraph.drawPointStyle = m_DefaultDrawPointStyle;
                lineGraph.drawPointColor = m_defaultColor;
            }
            m_graph.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Null when the graph is not a point-line graph; barGraph behaves the same for bar graphs.
        /// </summary>
        public CPointLineGraph lineGraph { get { return m_graph as CPointLineGraph; } }

        public CBarGraph barGraph { get { return m_graph as CBarGraph; } }

        public CGraph graph { get { return m_graph; } }

        /// <summary>
        /// These properties read and write the wrapped value-table info, so changes made here are
        /// seen by anything else holding that object.
        /// </summary>
        public double convertFactorX { get { return m_valueTableGraphInfo.convertFactorX; } }

        public double convertFactorY { get { return m_valueTableGraphInfo.convertFactorY; } }

        public IList<int> XParameterIDs { get { return m_valueTableGraphInfo.XParameterIDs; } }

        public IList<int> YParameterIDs { get { return m_valueTableGraphInfo.YParameterIDs; } }

        public IList<string> XCommIDs { get { return m_valueTableGraphInfo.XCommIDs; } }

        public IList<string> YCommIDs { get { return m_valueTableGraphInfo.YCommIDs; } }

        public CValueTableGraphInfo.DataType dataTypeX
        {
            get { return m_valueTableGraphInfo.dataTypeX; }
            set { m_valueTableGraphInfo.dataTypeX = value; }
        }

        public CValueTableGraphInfo.DataType dataTypeY
        {
            get { return m_valueTableGraphInfo.dataTypeY; }
            set { m_valueTableGraphInfo.dataTypeY = value; }
        }


        public CValueTableGraphInfo.ByteOrder byteOrderX
        {
            get { return m_valueTableGraphInfo.byteOrderX; }
            set { m_valueTableGraphInfo.byteOrderX = value; }
        }

        public CValueTableGraphInfo.ByteOrder byteOrderY
        {
            get { return m_valueTableGraphInfo.byteOrderY; }
            set { m_valueTableGraphInfo.byteOrderY = value; }
        }

        public CValueTableGraphInfo.XValuesType xvaluesType
        {
            get { return m_valueTableGraphInfo.xValuesType; }
            set { m_valueTableGraphInfo.xValuesType = value; }
        }

        public double xValuesOffset
        {
            get { return m_valueTableGraphInfo.xValuesOffset; }
            set { m_valueTableGraphInfo.xValuesOffset = value; }
        }

        public double xValuesInc
        {
            get { return m_valueTableGraphInfo.xValuesInc; }
            set { m_valueTableGraphInfo.xValuesInc = value; }
        }

        public int maxParametersPerReadX
        {
            get { return m_valueTableGraphInfo.maxParametersPerReadX; }
            set { m_valueTableGraphInfo.maxParametersPerReadX = value; }
        }

        public int maxParametersPerReadY
        {
            get { return m_valueTableGraphInfo.maxParametersPerReadY; }
            set { m_valueTableGraphInfo.maxParametersPerReadY = value; }
        }

        public int parameterCount
        {
            get { return m_valueTableGraphInfo.parameterCount; }
            set { m_valueTableGraphInfo.parameterCount = value; }
        }
    }
}
