/*
 * Holds one series of raw integer samples for a report parameter. The descriptor parses values
 * from text and turns raw values into decimals, and ParameterID, which stays 0 until set, links
 * the series to a diagram parameter.
 */
using System;
using System.Linq;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CValueCourse
    {
        private int[] m_array;

        private CReportDataDescriptor m_dataDescriptor;

        public int Size
        {
            get
            {
                return m_array.Count();
            }
        }

        public int ParameterID { get; set; }

        public CValueCourse(int a_nSize, CReportDataDescriptor a_descriptor)
        {
            m_array = new int[a_nSize];
            m_dataDescriptor = a_descriptor;
            ParameterID = 0;
        }

        public int getRawData(int a_nIndex)
        {
            return m_array[a_nIndex];
        }

        public double getProcessedValue(int a_nIndex)
        {
            return m_dataDescriptor.getDecimalValue(getRawData(a_nIndex));
        }

        /// <summary>
        /// Reads a_nSize values from the start of a_strData, each Size*2 characters wide, into
        /// slots from a_nPos on. For example, Size 2, a_nSize 3 and a_nPos 5 read characters 0-3,
        /// 4-7 and 8-11 into slots 5-7.
        /// </summary>
        public void setData(string a_strData, int a_nPos, int a_nSize, bool a_bUseMorolaFormat)
        {
            int j = a_nPos;
            for (int i=0; i<a_nSize * m_dataDescriptor.Size*2; i+= m_dataDescriptor.Size*2)
            {
                string strValue = a_strData.Substring(i, m_dataDescriptor.Size * 2);
                m_array[j] = m_dataDescriptor.extractInteger(strValue, a_bUseMorolaFormat);
                j++;
            }
        }

        public void setData(int a_nValue, int a_nIndex)
        {
            m_array[a_nIndex] = a_nValue;
        }

        public void initData(int a_nOffset)
        {
            for (int i=0; i<m_array.Count(); i++)
            {
                m_array[i] = a_nOffset;
            }
        }
    }
}
