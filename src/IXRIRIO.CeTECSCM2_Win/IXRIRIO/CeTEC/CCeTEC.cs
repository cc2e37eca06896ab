using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.GenericSCM2;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.CeTEC
{
    /// <summary>
    /// Protocol of the CeTEC GSM unit, used by CCeTECSCM2: parameters are read and written one by
    /// one by their id as text lines over a serial connection ("USB&lt;n&gt;" = the n-th GSM USB
    /// device, or any connection the platform provider knows, e.g. "EMULATOR&lt;n&gt;").
    /// Requests (ASCII, ended by CR): "R;id" read, "W;id;value" write, "U" update (the unit takes
    /// over the configuration written before). Answers: "A;id;value" / "A;id" / "A;U" acknowledge,
    /// "N;id;code" refuse (code 1 unknown parameter, 2 write protected).
    /// Writing the parameter UPDATE_ID sends the update after the other writes.
    /// </summary>
    public class CCeTEC : ISerialProtocol
    {
        /// <summary>
        /// id of the update command; a write list holding it ends with the update
        /// </summary>
        public const string UPDATE_ID = "$$UPDATE";

        private const char END_OF_LINE = '\r';
        private const int TIMEOUT = 1000;
        private const string REFUSE_WRITE_PROTECTED = "2";

        private CSerialConnection m_serialConnection;
        private bool m_bOpen;
        private readonly CBaseLanguageResourceManager m_rm = new CBaseLanguageResourceManager();
        private readonly Dictionary<string, string> m_deviceValues = new Dictionary<string, string>();
        private ILogging m_log = new CNullLogging();

        /// <summary>
        /// Creates the serial connection for a connection name; by default the platform's.
        /// </summary>
        public static IBasicSerialCommPlatformProvider provider { get; set; }

        public event EventHandler baudChanged;

        public CCeTEC()
        {
            m_rm.loadFromXMLFile("CeTECLanguages.xml");
        }

        public string connection { get; set; } = "USB0";

        public int baud
        {
            get { return 9600; }
        }

        public ParityType parity
        {
            get { return ParityType.NONE; }
        }

        public FlowControl flowControl
        {
            get { return FlowControl.FlowNone; }
        }

        public CBaseLanguageResourceManager rm
        {
            get { return m_rm; }
        }

        public ILogging log
        {
            get { return m_log; }
            set { m_log = value ?? new CNullLogging(); }
        }

        public bool isOpen
        {
            get { return m_bOpen; }
        }

        public void onMonitorTimeout()
        {
        }

        public void onNoiseData(byte[] a_nData)
        {
            addLogLine("noise: " + BitConverter.ToString(a_nData), 1);
        }

        public void addLogLine(string a_strMessage, int a_nPriority)
        {
            m_log.addLogLine("CeTEC", a_strMessage, a_nPriority);
        }

        private static IBasicSerialCommPlatformProvider getProvider()
        {
            if (provider == null)
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    provider = new CWindowsBasicSerialCommProvider(new string[] { "USB", "EMULATOR" });
                else
                    provider = new CLinuxBasicSerialCommProvider(new string[] { "EMULATOR", "COM", "/dev/tty" });
            }
            return provider;
        }

        public void openConnection()
        {
            lock (this)
            {
                closeConnection();
                m_serialConnection = getProvider().createNewConnectionInstance(this);
                if (m_serialConnection == null)
                {
                    throw new Exception(m_rm.getString("strNotConnectedToDeviceException"));
                }
                m_serialConnection.openConnection();
                m_serialConnection.setTimeout(TIMEOUT);
                m_deviceValues.Clear();
                m_bOpen = true;
            }
        }

        public void closeConnection()
        {
            lock (this)
            {
                if (!m_bOpen)
                    return;
                m_serialConnection.closeConnection();
                m_bOpen = false;
            }
        }

        /// <summary>
        /// Reads every parameter; with a_bLoop again and again until the progress delegate cancels.
        /// </summary>
        public void readParametersFromDevice(IList<CReadWriteParameter> a_ParameterList, bool a_bLoop, ProgressDelegate a_progressDelegate, string a_strActionName)
        {
            do
            {
                foreach (CReadWriteParameter parameter in a_ParameterList)
                {
                    string[] answer;
                    TParameterErrorInfo error = transfer("R;" + parameter.id, parameter.id, out answer);
                    if (!error.hasError && answer.Length < 3)
                    {
                        error = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strIllegalAnswerFromDevice") };
                    }
                    if (error.hasError)
                    {
                        setResult(parameter, null, error);
                    }
                    else
                    {
                        string strValue = String.Join(";", answer.Skip(2));
                        lock (this) m_deviceValues[parameter.id] = strValue;
                        setResult(parameter, strValue, TParameterErrorInfo.NO_ERROR);
                    }
                    if (!onProgress(a_progressDelegate, a_strActionName))
                        return;
                }
            } while (a_bLoop);
        }

        /// <summary>
        /// Writes every parameter, then, if the list holds UPDATE_ID, the update.
        /// </summary>
        public void writeParametersToDevice(IList<CReadWriteParameter> a_ParameterList, ProgressDelegate a_progressDelegate, string a_strActionName)
        {
            foreach (CReadWriteParameter parameter in a_ParameterList.Where(p => p.id != UPDATE_ID))
            {
                string[] answer;
                TParameterErrorInfo error = transfer("W;" + parameter.id + ";" + parameter.data, parameter.id, out answer);
                if (!error.hasError)
                {
                    lock (this) m_deviceValues[parameter.id] = parameter.data;
                }
                setResult(parameter, parameter.data, error);
                if (!onProgress(a_progressDelegate, a_strActionName))
                    return;
            }
            foreach (CReadWriteParameter update in a_ParameterList.Where(p => p.id == UPDATE_ID))
            {
                string[] answer;
                setResult(update, update.data, transfer("U", "U", out answer));
                onProgress(a_progressDelegate, a_strActionName);
            }
        }

        /// <summary>
        /// Writes only the parameters whose value the unit does not hold already (as last read or
        /// written on this connection); the others are done without a transfer.
        /// </summary>
        public void writeParametersToDeviceWithOptimization(IList<CReadWriteParameter> a_ParameterList, ProgressDelegate a_progressDelegate, string a_strActionName)
        {
            List<CReadWriteParameter> toWrite = new List<CReadWriteParameter>();
            foreach (CReadWriteParameter parameter in a_ParameterList)
            {
                string strDeviceValue;
                bool bKnown;
                lock (this) bKnown = m_deviceValues.TryGetValue(parameter.id, out strDeviceValue);
                if (m_bOpen && bKnown && strDeviceValue == parameter.data)
                    setResult(parameter, parameter.data, TParameterErrorInfo.NO_ERROR);
                else
                    toWrite.Add(parameter);
            }
            writeParametersToDevice(toWrite, a_progressDelegate, a_strActionName);
        }

        /// <summary>
        /// True if the list asks for the update of the unit's configuration.
        /// </summary>
        public bool isCommandToUpdate(IList<CReadWriteParameter> a_ParameterList)
        {
            return a_ParameterList.Any(p => p.id == UPDATE_ID);
        }

        private static void setResult(CReadWriteParameter a_parameter, string a_strData, TParameterErrorInfo a_error)
        {
            a_parameter.data = a_strData;
            a_parameter.error = a_error;
            a_parameter.timeStamp = CPerformanceCounter.getAbsoluteMS();
        }

        private static bool onProgress(ProgressDelegate a_progressDelegate, string a_strActionName)
        {
            if (a_progressDelegate == null)
                return true;
            CProgressEventArgs args = new CProgressEventArgs(true) { actionName = a_strActionName };
            a_progressDelegate(null, args);
            return !args.cancel;
        }

        /// <summary>
        /// One request line and its answer (split at ';'), checked to acknowledge a_strID.
        /// </summary>
        private TParameterErrorInfo transfer(string a_strRequest, string a_strID, out string[] a_answer)
        {
            a_answer = new string[0];
            lock (this)
            {
                if (!m_bOpen)
                    return TParameterErrorInfo.NOT_CONNECTED;
                if (!m_serialConnection.clearCommunication() || !m_serialConnection.sendData(Encoding.ASCII.GetBytes(a_strRequest + END_OF_LINE)))
                    return TParameterErrorInfo.TIMEOUT;
                StringBuilder line = new StringBuilder();
                byte[] nByte = new byte[1];
                while (true)
                {
                    if (!m_serialConnection.receiveData(nByte, 1))
                        return TParameterErrorInfo.TIMEOUT;
                    if (nByte[0] == END_OF_LINE)
                        break;
                    line.Append((char)nByte[0]);
                }
                addLogLine(a_strRequest + " -> " + line, 2);
                a_answer = line.ToString().Split(';');
            }
            if (a_answer.Length >= 2 && a_answer[0] == "A" && a_answer[1] == a_strID)
                return TParameterErrorInfo.NO_ERROR;
            if (a_answer.Length >= 3 && a_answer[0] == "N" && a_answer[1] == a_strID)
            {
                if (a_answer[2] == REFUSE_WRITE_PROTECTED)
                    return TParameterErrorInfo.WRITE_PROTECTED;
                return new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strDeviceError") };
            }
            return new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = m_rm.getString("strIllegalAnswerFromDevice") };
        }
    }
}
