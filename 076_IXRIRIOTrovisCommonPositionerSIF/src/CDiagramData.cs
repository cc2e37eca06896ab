/*
 * Holds one diagram of a test report: a list of value courses built from descriptors, and two
 * entries in the current parameter table, the sampling rate and a related report index, each
 * reached through a descriptor created in the constructor. The setters write the parameter's value
 * and source, and a default source also clears its modified flag. initAllAndInvoke hands course
 * initialisation to the application's invoke object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;
    using IXRIRIO.TV4Interfaces;

    public class CDiagramData
    {
        
        private List<CValueCourse> m_courses;
        private IApplicationControlManagerBase m_appRemote;
        private IApplicationInfo m_appInfo;

        /// <summary>
        /// Each course's parameter ID keeps the descriptor ID above its lowest 12 bits, puts 0xFF0
        /// in them and adds the diagram number: ID 0x12345 with diagram 2 gives 0x12000 + 0xFF0 + 2
        /// = 0x12FF2. Every course receives the same a_nSize.
        /// </summary>
        public CDiagramData(Int32 a_nDiagramNr, Int32 a_nSamplingParameterID, Int32 a_nRelatedReportParameterID, int a_nSize, CDataDescriptor[] a_descriptors, IApplicationInfo a_appInfo, IApplicationControlManagerBase a_appRemote)
        {
            this.m_courses = new List<CValueCourse>(a_descriptors.Length);
            for (int i = 0; i < a_descriptors.Length; i++)
            {
                int nDescriptorStartID = (Int32)(a_descriptors[i].parameterStartID & 0xFFFFF000L) + 0xFF0;
                m_courses.Add(new CValueCourse(a_nSize, a_descriptors[i], a_appInfo, a_appRemote, nDescriptorStartID + a_nDiagramNr));
            }

            this.m_appRemote = a_appRemote;
            this.m_appInfo = a_appInfo;

            this.samplingDataDesciptor = new CDataDescriptor(a_nSamplingParameterID, CDataDescriptor.ReportDataType.INT32);
            this.relatedReportDataDesciptor = new CDataDescriptor(a_nRelatedReportParameterID, CDataDescriptor.ReportDataType.INT16);
        }
        
        public CDataDescriptor samplingDataDesciptor
        {
            get;
            private set;
        }

        /// <summary>
        /// Only the PDS__DEFAULT source resets modifiedFlag; any other source leaves the flag as it
        /// was.
        /// </summary>
        public void setSamplingRate (int a_nSampleRate, TParameterDataSource a_source)
        {
            IBaseParameter samplingParam = m_appInfo.getDatabase().currentParameterTable.parameters[(Int32)samplingDataDesciptor.parameterStartID];
            samplingParam.intValue = a_nSampleRate;
            samplingParam.parameterSource = a_source;
            if (a_source == TParameterDataSource.PDS__DEFAULT)
            {
                samplingParam.modifiedFlag = false;
            }
        }

        public Int32 getSamplingRate ()
        {
            return m_appInfo.getDatabase().currentParameterTable.parameters[(Int32)samplingDataDesciptor.parameterStartID].intValue;
        }

        /// <summary>
        /// Scales the stored rate by 100/1000, e.g. a rate of 25 gives 2.5; the parameter table is
        /// read on every call.
        /// </summary>
        public double samplingDuration
        {
            get
            {
                return (double)this.getSamplingRate() * 100 / 1000.0;
            }
        }

        public CDataDescriptor relatedReportDataDesciptor
        {
            get;
            private set;
        }

        public void setRelativeRelatedReport(Int32 a_nRelatedReportID, TParameterDataSource a_source)
        {
            IBaseParameter relatedReportParam = m_appInfo.getDatabase().currentParameterTable.parameters[(Int32)relatedReportDataDesciptor.parameterStartID];
            relatedReportParam.intValue = a_nRelatedReportID;
            relatedReportParam.parameterSource = a_source;
            if (a_source == TParameterDataSource.PDS__DEFAULT)
            {
                relatedReportParam.modifiedFlag = false;
            }
        }

        public Int32 getRelativRelatedReport()
        {
            return m_appInfo.getDatabase().currentParameterTable.parameters[(Int32)relatedReportDataDesciptor.parameterStartID].intValue;
        }

        /// <summary>
        /// A negative stored value means no related report; zero and above count as valid.
        /// </summary>
        public bool isRelativRelatedValid
        {
            get
            {
                return getRelativRelatedReport() >= 0;
            }
        }

        public IList<CValueCourse> courses
        {
            get
            {
                return m_courses.AsReadOnly();
            }
        }

        /// <summary>
        /// Read from the first course only; throws InvalidOperationException when the diagram was
        /// built with no descriptors.
        /// </summary>
        public int courseSize
        {
            get
            {
                return this.m_courses.First<CValueCourse>().size;
            }
        }

        /// <summary>
        /// Initialisation is passed to the invoke object's beginInvoke instead of running here; the
        /// delegate visits the courses in the order they were created.
        /// </summary>
        public void initAllAndInvoke()
        {
            m_appRemote.invokeObject.beginInvoke(new Action(delegate() 
            {
                foreach(CValueCourse v in m_courses){
                    v.initCourseData();
                }
                return;

            })); 
        }
    }
}
