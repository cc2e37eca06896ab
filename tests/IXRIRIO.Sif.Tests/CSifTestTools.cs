using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.Common;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreSCS;
using IXRIRIO.SSP;
using IXRIRIO.TV4Interfaces;
using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.Sif.Tests
{
    /// <summary>The SIF tests share the loopback emulator ports and the static SSP provider: one after another.</summary>
    [CollectionDefinition("sif", DisableParallelization = true)]
    public class CSifCollection
    {
    }

    /// <summary>A SIF parameter as the database hands it over (an ITreeItem with a value; the Layout tests' CTestParameter).</summary>
    internal class CSifParameter : IXRIRIO.Layout.Tests.CTestParameter
    {
        public CSifParameter(string a_strValue) : base(a_strValue) { }

        public static IList<ITreeItem> list(params object[] a_values)
        {
            return a_values.Select(v => (ITreeItem)new CSifParameter(Convert.ToString(v, CultureInfo.InvariantCulture))).ToList();
        }
    }

    /// <summary>The application info a host hands a SIF (the values CBaseSIFDataCore.create reads).</summary>
    internal class CSifApplicationInfo : IApplicationInfo
    {
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public CSifApplicationInfo()
        {
            m_values["ClientServerContext"] = EClientServerContexts.Unknown;
            m_values["ApplicationRemoteControl"] = host;
        }

        public readonly CSifHost host = new CSifHost();

        public IBaseDatabase getDatabase() { return null; }
        public string language { get { return "eng"; } }
        public string applicationTitle { get { return "SIF tests"; } }
        public object getAdditionalValue(string a_strTolken) { object v; return m_values.TryGetValue(a_strTolken, out v) ? v : null; }
        public void setAdditionalValue(string a_strTolken, object a_object) { m_values[a_strTolken] = a_object; }
    }

    /// <summary>
    /// The SSP device stand-in with a block read whose answer depends on index parameters written before it
    /// (what histogram, report, logger, value table and event log reads do with "$[Write:index=n]$values").
    /// The block function gets the last written index values and gives the answer's data (any length).
    /// </summary>
    internal class CIndexedSspDevice : CSspDeviceStandIn
    {
        private readonly List<KeyValuePair<byte[], Func<int[], byte[]>>> m_blocks = new List<KeyValuePair<byte[], Func<int[], byte[]>>>();
        private readonly string[] m_strIndexWriteCommands;

        public CIndexedSspDevice(string a_strBlockReadCommand, Func<int[], byte[]> a_block, params string[] a_strIndexWriteCommands)
            : base(CSifTestTools.DEVICE_TYPE, 4711, 100)
        {
            m_strIndexWriteCommands = a_strIndexWriteCommands;
            addBlockRead(a_strBlockReadCommand, a_block);
            foreach (string strCommand in a_strIndexWriteCommands)
                addParameter(strCommand, strCommand, word(0));
            addParameter("99,1", null, word(1));
        }

        /// <summary>A further block read (same index parameters).</summary>
        public void addBlockRead(string a_strBlockReadCommand, Func<int[], byte[]> a_block)
        {
            m_blocks.Add(new KeyValuePair<byte[], Func<int[], byte[]>>(a_strBlockReadCommand.Split(',').Select(byte.Parse).ToArray(), a_block));
        }

        /// <summary>Number of block reads answered.</summary>
        public int blockReads { get; private set; }

        protected override byte[] answer(byte[] a_request)
        {
            byte[] answer = base.answer(a_request);
            int nBodyStart = a_request.Length > 6 && a_request[6] == 0 ? 9 : 7;
            if (answer == null || a_request.Length < nBodyStart + 3 || a_request[nBodyStart] != 0x01)
                return answer;
            byte[] command = a_request.Skip(nBodyStart + 1).Take(a_request.Length - nBodyStart - 3).ToArray();
            var block = m_blocks.FirstOrDefault(b => b.Key.SequenceEqual(command));
            if (block.Value == null)
                return answer;
            blockReads++;
            int[] indexes = m_strIndexWriteCommands.Select(c => { byte[] v = getValue(c); return (v[0] << 8) | v[1]; }).ToArray();
            return telegram(command[0], block.Value(indexes));
        }

        /// <summary>A read answer as the stand-in frames it (see CSspDeviceStandIn), with this data.</summary>
        private byte[] telegram(byte a_nCommand, byte[] a_data)
        {
            int nBodyLength = 2 + a_data.Length + 2;
            List<byte> bytes = new List<byte>();
            bytes.Add((byte)(deviceType >> 8));
            bytes.Add((byte)deviceType);
            bytes.AddRange(int4(serialNumber));
            if (7 + nBodyLength > 0xFF)
            {
                bytes.Add(0x00);
                bytes.Add((byte)(nBodyLength >> 8));
            }
            bytes.Add((byte)nBodyLength);
            bytes.Add(0x01);
            bytes.Add(a_nCommand);
            bytes.AddRange(a_data);
            ushort nCrc = 0xFFFF;
            foreach (byte b in bytes)
            {
                nCrc ^= b;
                for (int i = 0; i < 8; i++)
                    nCrc = (ushort)((nCrc & 1) == 1 ? (nCrc >> 1) ^ 0xA001 : nCrc >> 1);
            }
            bytes.Add((byte)nCrc);
            bytes.Add((byte)(nCrc >> 8));
            return bytes.ToArray();
        }
    }

    /// <summary>
    /// The host's remote control as a SIF uses it (the UDO kernel's control manager in the program): commands registered
    /// and executed by name, communication parameters by name; the rest is not used by the data cores.
    /// </summary>
    internal class CSifHost : IApplicationControlManagerBase
    {
        private readonly Dictionary<string, List<Delegate>> m_commands = new Dictionary<string, List<Delegate>>();
        public readonly Dictionary<string, string> communicationParameters = new Dictionary<string, string>();

        public void registerCommand(string a_strCommandName, Delegate a_ExecuteCallback)
        {
            if (!m_commands.ContainsKey(a_strCommandName))
                m_commands[a_strCommandName] = new List<Delegate>();
            m_commands[a_strCommandName].Add(a_ExecuteCallback);
        }

        public void executeCommand(string a_strCommandName, params object[] a_args)
        {
            if (m_commands.ContainsKey(a_strCommandName))
                foreach (Delegate callback in m_commands[a_strCommandName])
                    callback.DynamicInvoke(a_args);
        }

        public IList<string> getCommunicationParameterNames() { return communicationParameters.Keys.ToList(); }
        public string getCommunicationParamameter(string a_strParameterName)
        {
            string strValue;
            return communicationParameters.TryGetValue(a_strParameterName, out strValue) ? strValue : "";
        }

        public IXRIRIO.PureBaseTools.IInvokeObject invokeObject { get { return null; } }
        public bool isOnlineMode { get { return false; } }
        public bool isUserInterfaceKernel { get { return false; } }
        public event EventHandler isOnlineModeChangedEvent { add { } remove { } }
        public event EventHandler<COnlineProblemEventArgs> onlineModeProblemEvent { add { } remove { } }
        public event EventHandler currentDirectoryChangedEvent { add { } remove { } }
        public void beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, bool a_bCheckInvalidValues, bool a_bAlwaysConfirmCompleteWrite, bool a_bAbortOnFirstError, object a_tag) { throw new NotSupportedException(); }
        public void beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, object a_tag) { throw new NotSupportedException(); }
        public void setTreeNodesToMin(IList<IBaseTreeNode> a_treeNodes) { throw new NotSupportedException(); }
        public void setTreeNodesToMax(IList<IBaseTreeNode> a_treeNodes) { throw new NotSupportedException(); }
        public void setTreeNodesToDefault(IList<IBaseTreeNode> a_treeNodes) { throw new NotSupportedException(); }
        public bool isModified() { return false; }
        public void beginReadCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag) { throw new NotSupportedException(); }
        public void beginWriteCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag, bool a_bAlwaysConfirmCompleteWrite) { throw new NotSupportedException(); }
        public void saveFileAs(string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode) { throw new NotSupportedException(); }
        public bool loadFile(string a_strPath) { throw new NotSupportedException(); }
        public void printDirectory(IBaseDirectoryTreeNode a_directoryTreeNode) { throw new NotSupportedException(); }
        public void goOffline() { }
        public void goOnline() { }
        public bool openDirectory(IBaseDirectoryTreeNode a_directory) { return false; }
        public void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode) { }
        public void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode) { }
    }

    internal static class CSifTestTools
    {
        public const ushort DEVICE_TYPE = 3730;

        /// <summary>Writes the device's communication database (SSP) beside the tests and gives its path.</summary>
        public static string writeDeviceDatabase(string a_strName, params string[] a_lines)
        {
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, a_strName + "_ssp.xml");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<" + a_strName + ">");
            // a fixed-size read for the connection check (CSSP.findFastestReadCommand); CIndexedSspDevice answers it
            sb.AppendLine(parameter("DEVICE_STATE", "MOTOROLA WORD"));
            sb.AppendLine(readCommand("DEVICE_STATE", "99,1"));
            foreach (string strLine in a_lines)
                sb.AppendLine(strLine);
            sb.AppendLine("</" + a_strName + ">");
            File.WriteAllText(strFile, sb.ToString());
            return strFile;
        }

        public static string parameter(string a_strID, string a_strType)
        {
            return "<PARAM_TYPE><ID>" + a_strID + "</ID><Type>" + a_strType + "</Type></PARAM_TYPE>";
        }

        public static string readCommand(string a_strParameter, string a_strCommand)
        {
            return "<COMMANDS><ID>CMD_" + a_strParameter + "</ID><CmdType>R</CmdType><CommandRead>" + a_strCommand + "</CommandRead><Details>" + a_strParameter
                + "</Details><ReadTimeout>1000</ReadTimeout></COMMANDS>";
        }

        public static string writeCommand(string a_strParameter, string a_strCommand)
        {
            return "<COMMANDS><ID>CMD_" + a_strParameter + "</ID><CmdType>W</CmdType><CommandWrite>" + a_strCommand + "</CommandWrite><Details>" + a_strParameter
                + "</Details><WriteTimeout>1000</WriteTimeout></COMMANDS>";
        }

        /// <summary>
        /// The connection a SIF gets from its host: a client connection of the communication server (CoreSCS)
        /// with the SSP module, on the emulator link to the stand-in.
        /// </summary>
        public static IClientConnection connect(int a_nEmulator, string a_strDatabaseFile)
        {
            CSSP.provider = new CLinuxBasicSerialCommProvider(new[] { "EMULATOR" });
            IClientConnection connection = new CCoreSCS().createNewClientConnection();
            connection.setScmTypeName("SSP");
            connection.connection = "EMULATOR" + a_nEmulator;
            connection.setCommunicationParameters(new SortedList<string, string>
            {
                { "devicetype", DEVICE_TYPE.ToString() },
                { "databasefilename", a_strDatabaseFile }
            });
            connection.connectToDevice();
            return connection;
        }

        public static byte[] littleEndian(params int[] a_values)
        {
            return a_values.SelectMany(v => BitConverter.GetBytes(v)).ToArray();
        }
    }
}
