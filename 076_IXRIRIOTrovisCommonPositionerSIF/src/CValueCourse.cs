using System;
using System.Linq;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    /// <summary>
    /// Position course data.
    /// <para>This class gather parameters used to store position courses for a given time slot</para>
    /// </summary>
    public class CValueCourse
    {
        CDataDescriptor m_dataDescriptor;
        IApplicationInfo m_appInfo;
        IApplicationControlManagerBase m_appRemote;

        public int size
        {
            get;
            private set;
        }

        public CDataDescriptor referenceParameterDataDescriptor
        {
            get;
            private set;
        }

        public int getReferenceParameterID()
        {
            return m_appInfo.getDatabase().currentParameterTable.parameters[referenceParameterDataDescriptor.parameterStartID].intValue;
        }

        public void setReferenceParameterID(int a_nParameterID, TParameterDataSource a_source)
        {
            
            var param = m_appInfo.getDatabase().currentParameterTable.parameters[referenceParameterDataDescriptor.parameterStartID];
            param.intValue = a_nParameterID;
            param.parameterSource = a_source;
            // Values from the merged table are stored as unmodified, so only values from other
            // sources count as changes.
            if (a_source == TParameterDataSource.MERGED_TABLE)
            {
                param.modifiedFlag = false;
            }
            
        }

        public CValueCourse(int a_nSize, CDataDescriptor a_descriptor, IApplicationInfo a_appInfo, IApplicationControlManagerBase a_appRemote, int a_nReferenceParameterID)
        {
            size = a_nSize;
            m_dataDescriptor = a_descriptor;
            m_appInfo = a_appInfo;
            m_appRemote = a_appRemote;
            // The reference parameter holds, as an INT32, the ID of the parameter this course
            // records.
            referenceParameterDataDescriptor = new CDataDescriptor(a_nReferenceParameterID, CDataDescriptor.ReportDataType.INT32);
        }

        public int getRawData(int a_nIndex)
        {
            return getParameter(a_nIndex).intValue;
        }

        public string getProcessedData(int a_nIndex)
        {
            IBaseParameter param = getParameter(a_nIndex);
            // A raw value of 32767 gives an empty string instead of a processed value.
            if (param.intValue == 32767)
            {
                return "";
            }
            return param.getProcessed();
        }

        private IBaseParameter getParameter(int a_nIndex)
        {
            // Course values sit in consecutive parameters, so index 0 is the descriptor's start
            // ID.
            return m_appInfo.getDatabase().currentParameterTable.parameters[m_dataDescriptor.parameterStartID + a_nIndex];
        }

        /// <summary>
        /// Affect all values in the position course with the data read from the string. The string is suposed to contain all the course.
        /// </summary>
        /// <param name="a_strData">String containing the position course</param>
        /// <param name="a_nIndex">Start index to affect course data</param>
        /// <param name="a_nSize">Number of data to be affected in this invocation.</param>
        /// <param name="a_bUseMorolaFormat">True if hexadecimal notation should be used</param>
        public void setAllCourseDataInvoked(string a_strData, int a_nIndex, int a_nSize, bool a_bUseMorolaFormat)
        {
            Action action = () =>
            {
                // Each value takes descriptor size * 2 characters of the string, so the loop steps
                // by that width and ends after a_nSize values. Example: a size of 2 reads 4
                // characters per value, and a_nSize 3 uses characters 0 to 11. A string shorter
                // than this makes Substring throw.
                for (int i = 0; i < a_nSize * m_dataDescriptor.size * 2; i += m_dataDescriptor.size * 2)
                {
                    String subStr = a_strData.Substring(i, m_dataDescriptor.size * 2);
                    setCourseData(a_nIndex++, CDataDescriptor.extractInteger(subStr, m_dataDescriptor.DataType, a_bUseMorolaFormat), TParameterDataSource.FOREIGN);
                }
            };
            // The parameter writes run through the remote invoke object instead of on the calling
            // thread. a_nIndex is captured by the lambda and advanced inside it.
            m_appRemote.invokeObject.invoke(action);
        }

        /// <summary>
        /// Affect one value in the position course with the provided value
        /// </summary>
        /// <param name="a_nIndex">Index in the position course</param>
        /// <param name="a_nValue">Integer value for position course</param>
        /// <param name="a_source">Source of the integer value</param>
        public void setCourseData(int a_nIndex, int a_nValue, TParameterDataSource a_source)
        {
            IBaseParameter param = getParameter(a_nIndex);
            param.intValue = a_nValue;
            param.parameterSource = a_source;
            // Same rule as for the reference parameter: merged table values keep the modified flag
            // cleared.
            if (a_source == TParameterDataSource.MERGED_TABLE)
            {
                param.modifiedFlag = false;
            }
        }

        /// <summary>
        /// Set all course data with dafault value
        /// </summary>
        public void initCourseData()
        {
            // Resets the size slots starting at the data descriptor's start ID and marks each one
            // as coming from the merged table and unmodified.
            for (int i = 0; i < size; ++i)
            {
                IBaseParameter param = getParameter(i);
                param.Value = param.defaultValue;
                param.parameterSource = TParameterDataSource.MERGED_TABLE;
                param.modifiedFlag = false;
            }
        }
    }
}
