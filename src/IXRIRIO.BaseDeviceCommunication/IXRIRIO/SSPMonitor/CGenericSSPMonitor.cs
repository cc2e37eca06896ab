/*
 * Records SSP traffic for a monitor log. Between start and stop, each send, receive, noise and
 * timeout event is appended as a CMonitorDataset to a shared list, and stop writes one formatted
 * line per entry to the configured file. Each entry uses the entry before it to compute the gap
 * since that entry ended. Its constructor reclassifies bytes that fail the telegram length or CRC
 * check as noise. Event handlers copy the list reference and lock it, so calls made before start
 * or after stop are dropped silently. Settings snapshots are kept in a second list with the same
 * start/stop lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using IXRIRIO.PureBaseTools;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.CommunicationDatabase.SSP;

namespace IXRIRIO.SSPMonitor
{
    /// <summary>
    /// start creates fresh lists, the event handlers append to them while they exist, and stop
    /// optionally saves and then discards them. Calling stop without start writes nothing.
    /// </summary>
    public class CGenericSSPMonitor: ISSPMonitor
    {
        #region Public methods

        /// <summary>
        /// Names are compared case-insensitively, and any name other than ssp-monitor-filename is
        /// ignored. The file name is only read when stop runs, so it may be set before or after
        /// start.
        /// </summary>
        public void setCommunicationParameter(String a_strName, String a_strValue)
        {
            String m_strKeyLower = a_strName.ToLowerInvariant();

            switch (m_strKeyLower)
            {
                case "ssp-monitor-filename":
                    m_strLogFileName = a_strValue;
                    break;
            }
        }
        #endregion

        #region Events of plugins

        public void onSendData(Byte[] a_CommandBytes, Int64 a_nSendStart, Int64 a_nSendEnd, CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> a_Command)
        {
            // The field is copied to a local first so that a concurrent stop, which sets m_log to
            // null, cannot make the lock or Add run on null. The entry lands in whichever list was
            // current at the call.
            List<CMonitorDataset> m_currentLog = m_log;
            if (m_currentLog == null)
            {
                return;
            }

            lock (m_currentLog)
            {
                // The predecessor is read inside the lock, so two concurrent events cannot both
                // measure their gap against the same previous entry.
                CMonitorDataset m_lastEntry = m_currentLog.LastOrDefault();

                CMonitorDataset m_entry = new CMonitorDataset(a_CommandBytes, m_lastEntry, a_nSendStart, a_nSendEnd, a_Command, CMonitorDataset.DirectionAndType.Send);

                m_currentLog.Add(m_entry);
            }
        }

        public void onReceivedData(Byte[] a_ResponseBytes, Int64 a_nReceiveStart, Int64 a_nReceiveEnd)
        {
            List<CMonitorDataset> m_currentLog = m_log;
            if (m_currentLog == null)
            {
                return;
            }

            lock (m_currentLog)
            {
                CMonitorDataset m_lastEntry = m_currentLog.LastOrDefault();

                // Responses carry no command, so their comment column stays empty.
                CMonitorDataset m_entry = new CMonitorDataset(a_ResponseBytes, m_lastEntry, a_nReceiveStart, a_nReceiveEnd, null, CMonitorDataset.DirectionAndType.Reveive);

                m_currentLog.Add(m_entry);
            }
        }

        public void onNoiseData(Byte[] a_nNoiseData)
        {
            List<CMonitorDataset> m_currentLog = m_log;
            if (m_currentLog == null)
            {
                return;
            }

            lock (m_currentLog)
            {
                CMonitorDataset m_lastEntry = m_currentLog.LastOrDefault();

                // Noise has no caller-supplied timing, so start and end are both the current time
                // and the logged duration is 0.
                CMonitorDataset m_entry = new CMonitorDataset(a_nNoiseData, m_lastEntry, CPerformanceCounter.getAbsoluteMS(), CPerformanceCounter.getAbsoluteMS(), null, CMonitorDataset.DirectionAndType.NoiseReceived);

                m_currentLog.Add(m_entry);
            }
        }

        /// <summary>
        /// Method which is invoked upon device timeout.
        /// </summary>
        public void onTimeout()
        {
            List<CMonitorDataset> m_currentLog = m_log;
            if (m_currentLog == null)
            {
                return;
            }

            lock (m_currentLog)
            {
                CMonitorDataset m_lastEntry = m_currentLog.LastOrDefault();

                // Timeout entries have null data, which checkSSP accepts, so they keep the Timeout
                // type and log a byte count of 0.
                CMonitorDataset m_entry = new CMonitorDataset(null, m_lastEntry, CPerformanceCounter.getAbsoluteMS(), CPerformanceCounter.getAbsoluteMS(), null, CMonitorDataset.DirectionAndType.Timeout);

                m_currentLog.Add(m_entry);
            }
        }

        /// <summary>
        /// Start method
        /// </summary>
        public void start()
        {
            // Each start replaces both lists, so a second start without stop discards entries that
            // were not yet saved.
            m_log = new List<CMonitorDataset>();
            m_settingsLog = new List<CSettingsDataset>();
        }

        /// <summary>
        /// Stop method
        /// </summary>
        public void stop()
        {
            // Entries are written only when a log exists and a file name was set; otherwise they
            // are dropped.
            if (m_log != null && !String.IsNullOrEmpty(m_strLogFileName))
            {
                saveLog();
            }

            // Nulling the fields is what makes later event calls return early.
            m_log = null;
            m_settingsLog = null;
        }

        /// <summary>
        /// Save log to file.
        /// </summary>
        private void saveLog()
        {
            lock (m_log)
            {
                // File.CreateText overwrites an existing file of that name.
                using (StreamWriter fileStream = File.CreateText(m_strLogFileName))
                {
                    foreach (CMonitorDataset dataset in m_log)
                    {
                        fileStream.WriteLine(dataset.logLine);
                    }
                }
            }
        }

        public CCommunicationDatabase<CSSPReadCommand, CSSPWriteCommand, CStruct<CSSPReadCommand, CSSPWriteCommand>> database { get; set; }

        public void updateSSPSettings(ISSPSettings a_SSPObject)
        {
            // Same snapshot-and-lock pattern as the traffic handlers, so settings updates outside
            // start/stop are ignored.
            List<CSettingsDataset> m_currentSettingsLog = m_settingsLog;
            if (m_currentSettingsLog == null)
            {
                return;
            }

            lock (m_currentSettingsLog)
            {
                m_currentSettingsLog.Add(new CSettingsDataset(a_SSPObject, CPerformanceCounter.getAbsoluteMS()));
            }
        }
        #endregion

        #region Data members

        private List<CMonitorDataset> m_log = null;
        private List<CSettingsDataset> m_settingsLog = null;
        private String m_strLogFileName;

        #endregion

    }

    /// <summary>
    /// Class for one monitor log entry.
    /// </summary>
    class CMonitorDataset
    {
        /// <summary>
        /// Direction and Type enumeration
        /// </summary>
        public enum DirectionAndType
        {
            Send = 0,
            Reveive,
            NoiseReceived,
            Timeout
        }

        /// <summary>
        /// startTimeDiff runs from the previous entry's end to this entry's start. For example, a
        /// previous end of 1000 and a start of 1012 give 12, logged as +12. Without a predecessor
        /// it stays 0 and m_bFirstEntry stays true, so the column is blank.
        /// </summary>
        public CMonitorDataset(Byte[] a_nData, CMonitorDataset a_previousMonitorDataset, Int64 a_nStartTime, Int64 a_nEndTime, CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> a_command, DirectionAndType a_directionAndType)
        {
            if (a_previousMonitorDataset != null)
            {
                startTimeDiff = a_nStartTime - a_previousMonitorDataset.endTime;
                m_bFirstEntry = false;
            }

            startTime = a_nStartTime;
            endTime = a_nEndTime;
            data = a_nData;
            command = a_command;

            // The requested type is kept only when the bytes pass checkSSP. Otherwise the entry is
            // logged as noise, even if it came from onSendData or onReceivedData.
            if (checkSSP())
            {
                directionAndType = a_directionAndType;
            }
            else
            {
                directionAndType = DirectionAndType.NoiseReceived;
            }
        }

        /// <summary>
        /// Checks the telegram layout produced by getSSPCommandBase: bytes 0-1 hold the device
        /// type, 2-5 the serial number, 6 the length, 7 the command type, and the last 2 the CRC.
        /// Null data counts as valid.
        /// </summary>
        private Boolean checkSSP()
        {
            if (data == null)
            {
                return true;
            }

            // Ten bytes is the smallest telegram: a 6-byte header, a length byte, a command type
            // byte and a 2-byte CRC.
            if (data.Length < 10)
            {
                return false;
            }

            // The length byte counts every byte after it, so a 10-byte telegram must carry 3.
            if (data[6] != data.Length - 7)
            {
                return false;
            }

            // checkCRC recomputes the CRC over all but the last two bytes and compares it with
            // those two bytes read low byte first.
            if (!CSSPCommand.checkCRC(data))
            {
                return false;
            }

            return true;
        }

        public DirectionAndType directionAndType { get; }
        public CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> command { get; }

        public Byte[] data { get; }
        public Int32 dataLength
        {
            get
            {
                if (data == null)
                {
                    return 0;
                }
                return data.Length;
            }
        }
        public String dataString
        {
            get
            {
                if (dataLength == 0)
                {
                    return "";
                }

                String m_strData = "";
                foreach (Byte byteData in data)
                {
                    // Each byte becomes two upper-case hex digits plus a space. The trailing space
                    // separates the bytes from message in logLine.
                    m_strData += String.Format("{0:X2} ", byteData);
                }

                return m_strData;
            }
        }


        public Int64 startTimeDiff { get; }
        public String startTimeDiffString
        {
            get
            {
                if (m_bFirstEntry)
                {
                    return "";
                }

                // Non-negative gaps get an explicit plus sign. A negative value, where this entry
                // started before the previous one ended, keeps its minus sign.
                if (startTimeDiff >= 0)
                {
                    return "+" + startTimeDiff.ToString();
                }
                return startTimeDiff.ToString();
            }
        }

        public Int64 startTime { get; }

        public Int64 endTime { get; }

        public Int64 duration
        {
            get { return endTime - startTime; }
        }

        /// <summary>
        /// A received telegram with command type byte 0 is treated as a status reply, and bit 0x10
        /// of byte 8 marks it as busy.
        /// </summary>
        public Boolean isBusyResponse
        {
            get
            {
                if (directionAndType != DirectionAndType.Reveive)
                {
                    return false;
                }

                if (data == null)
                {
                    return false;
                }

                if (data.Length < 9)
                {
                    return false;
                }

                if (data[7] != 0)
                {
                    return false;
                }

                return ((data[8] & 0x10) == 0x10);
            }
        }

        /// <summary>
        /// Every received reply with command type 0 counts as an error, busy replies included;
        /// logLine therefore tests isBusyResponse first.
        /// </summary>
        public Boolean isErrorResponse
        {
            get
            {
                if (directionAndType != DirectionAndType.Reveive)
                {
                    return false;
                }

                if (data == null)
                {
                    return false;
                }

                if (data.Length < 9)
                {
                    return false;
                }

                return (data[7] == 0);
            }
        }

        /// <summary>
        /// Receive entries have passed checkSSP, so non-null data holds at least 10 bytes and bytes
        /// 7 and 8 can be read without a length check. Each set bit of byte 8 adds a label and the
        /// trailing separator is removed; for example, 0x12 gives BUSY|UNZUL. BEFHEL.
        /// </summary>
        public String message
        {
            get
            {
                if (directionAndType == DirectionAndType.Timeout)
                {
                    return "Timeout";
                }

                if (directionAndType == DirectionAndType.Reveive)
                {
                    String m_strMessage = "";
                    if (data[7] == 0)
                    {
                        if ((data[8] & 0x10) == 0x10)
                        {
                            m_strMessage = m_strMessage + "BUSY" + "|";
                        }
                        if ((data[8] & 0x08) == 0x08)
                        {
                            m_strMessage = m_strMessage + "WRITE PROT." + "|";
                        }
                        if ((data[8] & 0x04) == 0x04)
                        {
                            m_strMessage = m_strMessage + "FEHLERWORD" + "|";
                        }
                        if ((data[8] & 0x02) == 0x02)
                        {
                            m_strMessage = m_strMessage + "UNZUL. BEFHEL" + "|";
                        }
                        if ((data[8] & 0x01) == 0x01)
                        {
                            m_strMessage = m_strMessage + "UNBEK. BEFEHL" + "|";
                        }

                    }
                    if (m_strMessage.EndsWith("|", StringComparison.Ordinal))
                    {
                        m_strMessage = m_strMessage.Substring(0, m_strMessage.Length - 1);
                    }
                    return m_strMessage;
                }
                return "";
            }
        }

        /// <summary>
        /// Only send entries carry a command, so received, noise and timeout lines get an empty
        /// comment.
        /// </summary>
        public String comment
        {
            get
            {
                if (command == null)
                {
                    return "";
                }

                String m_strId = command.id;

                // Generated commands, such as the combined CEL read commands, are labelled
                // <Generated> instead of with their id.
                if (command.isGenerated)
                {
                    m_strId = "<Generated>";
                }

                String m_strComment = m_strId + " (Timeout:";
                // Command type bytes above 1 are the write types 0x02 and 0x03 built by
                // CSSPWriteCommand, which show the write timeout. Type 0x01, a read, shows the
                // read timeout.
                if (data[7] > 1)
                {
                    m_strComment += command.writeTimeout;
                }
                else
                {
                    m_strComment += command.readTimeout;
                }
                m_strComment += " ms)";

                return m_strComment;
            }
        }

        private Boolean m_bFirstEntry = true;

        public String logLine
        {
            get
            {
                StringBuilder sbLogLine = new StringBuilder();

                // Every prefix is exactly six characters wide, so the columns that follow line up
                // across entry types.
                switch (directionAndType)
                {
                    case DirectionAndType.Send:
                        sbLogLine.Append("->    ");
                        break;

                    case DirectionAndType.Reveive:
                        if (isBusyResponse)
                        {
                            sbLogLine.Append("busy<-");
                        }
                        else if (isErrorResponse)
                        {
                            sbLogLine.Append("!<-   ");
                        }
                        else
                        {
                            sbLogLine.Append("<-    ");
                        }
                        break;

                    case DirectionAndType.Timeout:
                        sbLogLine.Append("x<-   ");
                        break;

                    case DirectionAndType.NoiseReceived:
                        sbLogLine.Append("?<-   ");
                        break;

                    default:
                        throw new NotImplementedException();
                }

                // The columns are the gap since the previous entry (10 wide), the absolute start
                // time (10), the duration (6) and the byte count (4), then the hex bytes directly
                // followed by the status message, and finally the command comment.
                sbLogLine.Append(String.Format("{0,10} {1,10} {2,6} {3,4}  {4}  {5}", startTimeDiffString, startTime, duration, dataLength, dataString + message, comment));

                return sbLogLine.ToString();
            }
        }
    }

    class CSettingsDataset
    {
        /// <summary>
        /// Copies each setting at the moment of the call, so later changes to the SSP object do not
        /// alter the logged snapshot.
        /// </summary>
        public CSettingsDataset(ISSPSettings a_SSPObject, Int64 a_nTime)
        {
            connection = a_SSPObject.connection;
            isOpen = a_SSPObject.isOpen;
            baud = a_SSPObject.baud;
            maxErrorRetries = a_SSPObject.maxErrorRetries;
            maxBusyRetries = a_SSPObject.maxBusyRetries;
            busyWait = a_SSPObject.busyWait;
            manualCommandDelay = a_SSPObject.manualCommandDelay;
            reopen = a_SSPObject.reopen;
            openWaitTime = a_SSPObject.openWaitTime;
            databaseFileName = a_SSPObject.databaseFileName;
            deviceType = a_SSPObject.deviceType;
            serialNumber = a_SSPObject.serialNumber;
            language = a_SSPObject.language;
            standardCommandsTimeout = a_SSPObject.standardCommandsTimeout;
            addReadCommandDelay = a_SSPObject.addReadCommandDelay;
            addWriteCommandDelay = a_SSPObject.addWriteCommandDelay;
            enableCELOptimization = a_SSPObject.enableCELOptimization;

            time = a_nTime;
        }

        String connection { get; }
        Boolean isOpen { get; }
        Int32 baud { get; }
        Int32 maxErrorRetries { get; }
        Int32 maxBusyRetries { get; }
        Int32 busyWait { get; }
        Int32 manualCommandDelay { get; }
        Boolean reopen { get; }
        Int32 openWaitTime { get; }
        String databaseFileName { get; }
        UInt16 deviceType { get; }
        Int32 serialNumber { get; }
        String language { get; }
        Int32 standardCommandsTimeout { get; }
        Int32 addReadCommandDelay { get; }
        Int32 addWriteCommandDelay { get; }
        Boolean enableCELOptimization { get; }

        /// <summary>
        /// Timestamp taken from CPerformanceCounter.getAbsoluteMS when updateSSPSettings created
        /// the snapshot.
        /// </summary>
        public Int64 time { get; }
    };
}
