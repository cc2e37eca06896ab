/*
 * Keeps one text value per descriptor and converts the values on demand. setData(string) slices a
 * hex dump into fields, convertData parses a slot as an integer, and getProcessedValue scales that
 * integer by the descriptor's decimals.
 */
using System;
using System.Globalization;
using System.Linq;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    public class CRawData
    {
        private string[] m_strArray;
        private CReportDataDescriptor[] m_descriptors;

        public int DataFields
        {
            get { return m_descriptors.Count(); }
        }

        public CRawData(CReportDataDescriptor[] a_descriptors)
        {
            m_descriptors = a_descriptors;
            // Slots start as null, which convertData treats like unparsable text.
            m_strArray = new string[a_descriptors.Count()];
        }

        public string getData(int a_nDataID)
        {
            return m_strArray[a_nDataID];
        }

        protected int convertData(int a_nDataID)
        {
            string strInt = getData(a_nDataID);
            int nValue;
            // Null, empty or non-integer text, such as a float result like 1.5, yields 0.
            if (Int32.TryParse(strInt, out nValue))
                return nValue;
            else
                return 0;
        }

        protected bool convertData(int a_nDataID, out int a_nResult)
        {
            string strInt = getData(a_nDataID);
            return Int32.TryParse(strInt, out a_nResult);
        }

        public double getProcessedValue(int a_nDataID)
        {
            return m_descriptors[a_nDataID].getDecimalValue(convertData(a_nDataID));
        }

        public virtual string getFormatedProcessedValue(int a_nDataID)
        {
            return  getProcessedValue(a_nDataID).ToString(CultureInfo.InvariantCulture);
        }

        public void setData(int a_nIndex, string a_strData)
        {
            m_strArray[a_nIndex] = a_strData;
        }

        public void setData(string a_strData)
        {
            int nParserIndex = 0;
            int nFieldIndex = 0;
            foreach (CReportDataDescriptor descriptor in m_descriptors)
            {
                // Each descriptor consumes Size bytes at two hex characters per byte, so a WORD
                // followed by an INT32 takes characters 0-3 and then 4-11; text that is too short
                // makes Substring throw.
                int length = descriptor.Size * 2;
                string strData = a_strData.Substring(nParserIndex, length);
                nParserIndex += length;
                // extractData swaps the byte order, so WORD text 3412 is stored as 4660 (0x1234).
                m_strArray[nFieldIndex] = descriptor.extractData(strData);
                nFieldIndex++;
            }
        }

        public void clearData()
        {
            for (int i = 0; i < m_strArray.Count(); i++)
            {
                // Cleared slots hold empty text, which still converts to 0.
                m_strArray[i] = "";
            }
        }

        public string getLabel(int a_nDataID)
        {
            return m_descriptors[a_nDataID].Label;
        }
    }
}
