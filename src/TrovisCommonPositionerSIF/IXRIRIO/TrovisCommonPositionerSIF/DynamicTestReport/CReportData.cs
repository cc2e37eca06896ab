using System;
using IXRIRIO.BaseResourceManager;
using System.ComponentModel;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    /// <summary>
    /// Adds status, validity, write protection, reference flag and diagram to the raw fields.
    /// </summary>
    public class CReportData : CRawData, INotifyPropertyChanged
    {
        /// <summary>
        /// Codes up to 10 and from 2000 on are the device's status values; RS_UNKNOWN marks a field
        /// that is empty or not yet read.
        /// </summary>
        public enum ReportStatus
        {
            RS_NO_FUNCTION_PERFORMED		= 0,    // NO FUNCTION PERFORMED
            RS_NO_ERROR						= 1,    // NO ERROR
            RS_CANCELED_BY_USER				= 2,    // CANCELED
            RS_START_CONDITION_FAILURE		= 3,    // START CONDITION FAILURE
            RS_TIMEOUT						= 4,    // TIMEOUT
            RS_INTERNAL_ERROR				= 5,    // INTERNAL ERROR
            RS_BROWNOUT						= 6,    // BROWNOUT
            RS_IP_SHUTDOWN					= 7,    // IP SHUTDOWN
            RS_FORCED_VENTING				= 8,    // FORCED VENTING
            RS_CURRENT_ABORT				= 9,    // CURRENT ABORT
            RS_FUNCTION_ACTIVE              = 10,   // FUNCTION ACTIVE
            RS_X_ABORT						= 2000, // X ABORT
            RS_DEAD_TIME_LIMIT_EXCEEDED		= 2001, // DEAD TIME LIMIT EXCEEDED
            RS_TIME_LIMIT_EXCEEDED			= 2002, // TIME LIMIT EXCEEDED
            RS_CHANGED_SETPOINT				= 2003, // CHANGED SETPOINT
            RS_TIME_LIMIT_EXCEEDED_START_POS_NOT_REACHED
                                            = 2004, // TIME LIMIT EXCEEDED (START POSITION NOT REACHED)
            RS_TIME_LIMIT_EXCEEDED_NO_MOVEMENT_FROM_START_POS
                                            = 2005, // TIME LIMIT EXCEEDED (NO MOVEMENT FROM START POSITION)
            RS_TIME_LIMIT_EXCEEDED_TEST_END_POS_NOT_REACHED
                                            = 2006, // TIME LIMIT EXCEEDED (TEST END POSITION NOT REACHED)
            RS_TIME_LIMIT_EXCEEDED_NO_MOVEMENT_FROM_END_POS
                                            = 2007, // TIME LIMIT EXCEEDED (NO MOVEMENT FROM END POSITION)
            RS_TIME_LIMIT_EXCEEDED_INITIAL_START_POS_NOT_REACHED
                                            = 2008, // TIME LIMIT EXCEEDED (INITIAL START POSITION NOT REACHED)
            RS_ABORT_BY_CMD					= 2009, // ABORT BY COMMAND
            RS_TOLERANCEBAND				= 2010, // TOLERANCE BAND
            RS_REMAINING_TEST_TIME_TOO_LOW	= 2011, // REMAINING TEST TIME TOO LOW
            RS_VALVE_OSCILLATING			= 2012, // VALVE OSCILLATING
            RS_CANCEL_SAFE_POSITION         = 2013, // CANCEL SAFE POSITION            
            RS_PRESSURE_LIMIT_EXCEEDED      = 2014, // PRESSURE LIMIT EXCEEDED
            RS_NOT_PERFORMED_START_TOLERANCEBAND
                                            = 2015, // NOT PERFORMED START TOLERANCE BAND
            RS_NOT_PERFORMED_SAVING_RESULTS
                                            = 2016, // NOT PERFORMED SAVING RESULTS
            RS_NOT_PERFORMED_WRONG_MODE     = 2017, // NOT PERFORMED WRONG MODE
            RS_NOT_PERFORMED_FIXED_SETPOINT = 2018, // NOT PERFORMED FIXED SETPOINT
            RS_NOT_PERFORMED_SUPPLY_PRESSURE_OFF
                                            = 2019, // NOT PERFORMED SUPPLY PRESSURE OFF
            RS_OUT_OF_MEMORY                = 2020, // OUT OF MEMORY
            RS_NOT_PERFORMED_PRESSURE_LIMIT_EXCEEDED
                                            = 2021, // NOT PERFORMED PRESSURE LIMIT EXCEEDED
            RS_FIXED_VALUE_ACTIVE           = 2022, // FIXED VALUE ACTIVE
            RS_UNKNOWN                      = 0xFF  // UNKNOWN
        };

        /// <summary>
        /// One per case in setFlag: 0 valid, 1 write protected, 2 reference.
        /// </summary>
        public const int NUMBER_OF_FLAGS = 3;

        private const int FRC_DYNAMIC_TEST_OFFSET       = 2000;

        /// <summary>
        /// Stays -1 until a subclass sets the field index of its status.
        /// </summary>
        protected int   m_nTestStatusIndex = -1;
        
        public string STRErrorText { get; set; }
        public CDiagramData Diagram { get; set; }
        public int SamplingRate { get; set; }
        public bool BValid { get; set; }
        public bool BWriteProtected { get; set; }
        public bool BReference { get; set; }

        public int NTestStatusIndex
        {
            get { return m_nTestStatusIndex; }
            set { m_nTestStatusIndex = value; }
        }

        public CReportData(CReportDataDescriptor[] a_descriptors)
            : base(a_descriptors)
        {
            // This default gives a samplingDuration of 0.4.
            SamplingRate = 4;
            STRErrorText = "";
        }

        public void setFlag(int a_nFlagType, bool a_bValue)
        {
            switch (a_nFlagType)
            {
                case 0:
                    BValid = a_bValue;
                    break;
                case 1:
                    BWriteProtected = a_bValue;
                    break;
                case 2:
                    BReference = a_bValue;
                    break;
                default:
                    // Only the three types counted by NUMBER_OF_FLAGS are accepted.
                    throw new ArgumentOutOfRangeException("a_nFlagType");
            }
        }

        /// <summary>
        /// Returns the status of this report
        /// </summary>
        /// <returns></returns>
        public virtual ReportStatus getStatus()
        {
            return ReportStatus.RS_UNKNOWN;
        }

        public virtual double samplingDuration
        {
            // SamplingRate * 100 is integer arithmetic, then divided as double; e.g. 4 gives 400 /
            // 1000.0 = 0.4.
            get { return SamplingRate * 100 / 1000.0; }
        }

        public string getFormatedStatus(ReportStatus a_nStatus )
        {
            // The resource key is built from the member name, e.g. "strReportStatus_RS_NO_ERROR";
            // a value with no member yields its number instead, such as "strReportStatus_3000".
            return CStaticLanguage.rm.getString("strReportStatus_"+a_nStatus.ToString());
        }

        protected string getFormattedTimeStamp(int a_nTime)
        {
            // a_nTime is seconds; multiplying by the long tick count avoids int overflow. E.g.
            // 3725 gives "01:02:05", 90061 gives "1.01:01:01".
            TimeSpan time = new TimeSpan(a_nTime * TimeSpan.TicksPerSecond);
            return time.ToString();
        }

        public virtual object getCurrentValueAsObject(string a_strVarName)
        {
            switch (a_strVarName)
            {
                case "paramValidity":
                    return BValid;
                case "paramWriteProtection":
                    return BWriteProtected;
                case "paramReference":
                    return BReference;
                default:
                    // Unknown names are returned unchanged, so they display as their own text.
                    return a_strVarName;
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        protected void OnPropertyChanged(string a_propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(a_propertyName));
        }
    }
}
