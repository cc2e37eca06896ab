using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using IXRIRIO.BaseInterfaces;
using IXRIRIO.CommunicationUtils.Exceptions;
using IXRIRIO.PureBaseTools;
using Microsoft.Win32;
using System.IO;
using System.Text;
using System.Threading;

namespace IXRIRIO.sbcTcp 
{
    public class CScTCP : IfSc
    {
        private CTCPClientThread m_clientThread = new CTCPClientThread();
        private CTCPServerThread m_serverThread = new CTCPServerThread();

        private CInputQueue m_Inputbuffer = new CInputQueue();

        internal enum TStatus {nothing, serverWaiting, clientWaiting, connected, serverAccepted}
        private StreamWriter m_LogStreamWriter;
        private string m_strLogPath = "";
        private string m_strConnection = "";
        private int m_nSpeedLimit = 2147483647;

        private bool m_bConnectionLost;

        private Socket m_clientSocket = null;

        internal Socket clientSocket
        {
            get
            {
                m_ReconnectSync.AcquireReaderLock(-1);

                try
                {
                    return m_clientSocket;
                }
                finally
                {
                    m_ReconnectSync.ReleaseReaderLock();
                }
            }
            set
            {
                m_clientSocket = value;
            }
        }

        private Socket m_serverSocket = null;

        internal Socket serverSocket
        {
            get { return m_serverSocket; }
            set { m_serverSocket = value; }
        }

        private int m_nDelay;
        private volatile TStatus m_Status = TStatus.nothing;

        internal TStatus status
        {
            get { return m_Status; }
            set
            {
                lock (this)
                {
                    m_Status = value;

                    if (m_Status == TStatus.connected)
                    {
                        // Logfile erzeugen
                        m_strLogPath = "";
                        RegistryKey Key =
                            Registry.CurrentUser.OpenSubKey("Software\\IXRIRIO AG\\sbcTcp");
                        if (Key != null)
                        {
                            Object oValue;
                            oValue = Key.GetValue("Monitor");
                            if (oValue != null && oValue is String)
                            {
                                m_strLogPath = oValue.ToString();
                                if (!m_strLogPath.EndsWith("\\"))
                                    m_strLogPath += "\\";
                            }

                            oValue = Key.GetValue("Delay");
                            if (oValue != null && oValue is int)
                                m_nDelay = (int) oValue;

                            oValue = Key.GetValue("SpeedLimit");
                            if (oValue != null && oValue is int)
                                m_nSpeedLimit = (int) oValue;
                        }

                        if (m_strLogPath != "")
                        {
                            if (m_LogStreamWriter != null)
                            {
                                m_LogStreamWriter.Close();
                                m_LogStreamWriter = null;
                            }
                            m_LogStreamWriter = new StreamWriter(
                                m_strLogPath +
                                m_clientSocket.LocalEndPoint.ToString().Replace(":", "_") + "_at_" +
                                CPerformanceCounter.getAbsoluteMS().ToString() + ".log", false,
                                Encoding.ASCII);
                        }
                        m_strConnection = m_clientSocket.LocalEndPoint.ToString() + "  <->  " +
                                          m_clientSocket.RemoteEndPoint.ToString();
                        if (m_LogStreamWriter != null)
                            m_LogStreamWriter.WriteLine(m_strConnection);
                    }
                    if (m_Status == TStatus.clientWaiting)
                        m_strConnection = "client waiting for server";
                    if (m_Status == TStatus.serverWaiting)
                        m_strConnection = "server waiting for client";
                    if (m_Status == TStatus.serverAccepted)
                        m_strConnection = "server connected with client";
                    if (m_Status == TStatus.nothing && m_LogStreamWriter != null)
                    {
                        m_LogStreamWriter.Close();
                        m_LogStreamWriter = null;
                    }
                }
            }
        }

        ~CScTCP()
        {
            close();
            if (m_serverThread.isRunning)
            {
                m_serverThread.stopThread();
                m_serverThread.waitForTerminate();
            }
        }

        ///<summary>
        ///server(Adresse) : Erzeugen einer <code>IfSc</code>
        /// beim Verbindungsversuch mit einem Client startet die Verbindungsaufnahme
        ///</summary>
        ///<param name="a_strAddress">Adresse</param>
        ///<exception cref="ArgumentException">die Adresse nicht einem Standard entspricht</exception>
        ///<exception cref="NullReferenceException">a_strAddress null ist</exception>
        ///<exception cref="IXRIRIO.CommunicationUtils.Exceptions.CIllegalPortException"><code>CIllegalPortException</code> der Port nicht einem Standard entspricht</exception>
        ///<exception cref="IXRIRIO.CommunicationUtils.Exceptions.CAlreadyInUseException"><code>CAlreadyInUseException</code> diese Ressource schon in benutzung
        ///ist (wenn zum Beispiel die Methode die ser <code> IfSc </code> schon offen ist)</exception>
        public void server(string a_strAddress)
        {
            if (a_strAddress == null) throw new NullReferenceException("a_strAddress darf nicht null sein");

            lock (this)
            {
                if (status != TStatus.nothing) throw new CAlreadyInUseException(this);

                // Adresse und Port trennen:
                try
                {
                    int nPos = a_strAddress.IndexOf(":");
                    if (nPos <= 0)
                    {
                        // Keine IP-Adresse
                        m_serverThread.port = Convert.ToUInt16(a_strAddress);
                        m_serverThread.bindAddress = IPAddress.Any;
                    }
                    else
                    {
                        // binde nur an diese IP-Adresse
                        m_serverThread.port = Convert.ToUInt16(a_strAddress.Substring(nPos + 1));
                        m_serverThread.bindAddress = IPAddress.Parse(a_strAddress.Substring(0, nPos));
                    }
                }
                catch
                {
                    throw new CIllegalPortException(this);
                }

                status = TStatus.serverWaiting;
                m_bConnectionLost = false;

                //Starte ErstellungsThread
                m_serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream,
                    ProtocolType.Tcp);

                m_serverThread.main = this;
                m_serverThread.startThread();

                m_strAddress = a_strAddress;
                m_bServer = true;
            }
        }

        ///<summary>
        /// client(Adresse): Erzeugen einer <code>IfSc</code>
        /// Versucht eine Verbindung zu einem Server aufzubauen
        ///</summary>
        ///<param name="a_strAddress">Adresse</param>
        ///<exception cref="ArgumentException">die Adresse nicht einem Standard entspricht</exception>
        ///<exception cref="NullReferenceException">a_strAddress null ist</exception>
        ///<exception cref="IXRIRIO.CommunicationUtils.Exceptions.CIllegalPortException"><code>CIllegalPortException</code> der Port nicht einem Standard entspricht</exception>
        ///<exception cref="IXRIRIO.CommunicationUtils.Exceptions.CNoAnswerException"><code>CNoAnswerException</code> wenn der Rechner die Adresse nicht erreichen konnte</exception>
        ///<exception cref="IXRIRIO.CommunicationUtils.Exceptions.CAlreadyInUseException"><code>CAlreadyInUseException</code> diese Ressource schon in benutzung
        ///ist (wenn zum Beispiel die Methode die ser <code> IfSc </code> schon offen ist)</exception>
        public void client(string a_strAddress)
        {
            lock (this)
            {
                // Adresse und Port trennen:
                if (a_strAddress.IndexOf(':') < 0)
                    throw new CIllegalPortException(this);


                int port = 0;
                try
                {
                    port = Convert.ToUInt16(a_strAddress.Substring(a_strAddress.IndexOf(':') + 1));
                }
                catch
                {
                    throw new CIllegalPortException(this);
                }
                string strHostnameOrIp = a_strAddress.Substring(0, a_strAddress.IndexOf(':'));

                // Wandeln in IPEndPoint Remote
                try
                {
                    // Try an IP
                    m_clientThread.address = new IPEndPoint(
                        IPAddress.Parse(strHostnameOrIp), port);
                }
                catch (FormatException)
                {
                    try
                    {
                        // Hier versucht er den Rechername aufzurösen
                        m_clientThread.address = new IPEndPoint(
                            Array.Find(Dns.GetHostEntry(strHostnameOrIp).AddressList,
                                delegate(IPAddress a) { return a.AddressFamily == AddressFamily.InterNetwork; }), port);
                    }
                    catch (Exception)
                    {
                        throw new CNoAnswerException(this);
                    }
                }

                if (status != TStatus.nothing) throw new CAlreadyInUseException(this);

                m_bConnectionLost = false;

                m_clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream,
                    ProtocolType.Tcp);
                m_clientThread.main = this;

                status = TStatus.clientWaiting;
                //Starte ErstellungsThread
                m_clientThread.startThread();

                m_strAddress = a_strAddress;
                m_bServer = false;
            }
        }

        string m_strAddress;

        ///<summary>"Adresse"
        /// Hier müsste man auch irgendwie zwischen localaddress(Client) und localport/bindaddress unterscheiden?!
        ///
        /// getAddress bringt für TCP nur Anfangsinfos:
        /// nach Broadcastgeworfen ist nur der Port richtig.
        /// nach accept ist auch diese Adresse falsch. aber das vom Client connect-te Socket ist dann richtig
        /// wegen Iterfaces müsste man wieder konkrete IP-Adressen lesen. Versuchen wir es einfach mit
        /// xxxxxx sind es globale Adressen, die schneller eingelesen werden können
        ///</summary>
        /// 
        public string address
        {
            get { return m_strAddress; }
        }

        /// <summary>
        /// close(): Schliesst die <code>IfSc</code> falls sie offen war, sonst passiert nichts.
        ///     Die ser <code>IfRc</code> Objekte blockieren in <code>accept()</code> bzw.
        ///     <code>readByte()</code> werden freigegeben und liefern null.
        /// Gibt die Resource komplett frei, sodass andere Ressourcen sie öffnen können.
        /// </summary>
        public void close()
        {
            m_ReconnectSync.AcquireReaderLock(-1);

            m_strConnection += " closed";

            try
            {
                switch (status)
                {
                    case TStatus.nothing:
                        break;
                    case TStatus.connected:
                        if (!m_clientSocket.Connected)
                            break;
                        lock (this)
                        {
                            m_clientSocket.Shutdown(SocketShutdown.Both);
                            m_clientSocket.Close();
                            break;
                        }
                    case TStatus.serverWaiting:
                        {
                            m_serverThread.stopThread();
                            m_serverThread.waitForTerminate();
                            break;
                        }
                    case TStatus.serverAccepted:
                        m_serverThread.stopThread();
                        m_serverThread.waitForTerminate();
                        lock (this)
                        {
                            m_clientSocket.Close();
                            break;
                        }
                    case TStatus.clientWaiting:
                        {
                            m_clientThread.stopThread();
                            m_clientThread.waitForTerminate();
                            break;
                        }
                }
            }
            catch
            {
            }
            finally
            {
                lock (this)
                {
                    m_clientSocket = null;
                    m_serverSocket = null;
                    status = TStatus.nothing;
                }

                m_ReconnectSync.ReleaseReaderLock();
            }
        }


        public bool isConnectedEx(bool a_bDefaultValue)
        {
            m_ReconnectSync.AcquireReaderLock(-1);
            try
            {
                if (m_clientSocket == null) return false;
                if (status != TStatus.connected) return false;

                // try to get a lock on this instance
                // in read(), there is a busy wait on m_main.isConnected();
                // meanwhile the monitor surrounding the read would not be exited
                // in this method, the attempt to enter this instance's monitor always fails, since it is already
                // locked in read()
                // UGLY Hack: use TryLock and return if we cannot enter the monitor, meaning another user has it
                if (Monitor.TryEnter(this))
                    try
                    {
                        // socket can be null here, because the connection might have been closed while waiting to 
                        // enter the lock
                        if (m_clientSocket == null)
                            return false;

                        //Ist verbunden? nothing http://support.microsoft.com/?scid=kb%3Ben-us%3B201828&x=15&y=17
                        try
                        {
                            //kb200472
                            if (m_clientSocket.Poll(1, SelectMode.SelectRead))
                                if (m_clientSocket.Available == 0)
                                {
                                    m_bConnectionLost = true;
                                    return false;
                                }
                        }
                        catch (Exception e)
                        {
                            Trace.WriteLine(e.Message);
                        }

                        //Verbindung
                        if (m_clientSocket == null || !m_clientSocket.Connected)
                        {
                            m_bConnectionLost = true;
                            close();
                            return false;
                        }

                        return true;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                else return a_bDefaultValue;
            }
            catch
            {
                return false;
            }
            finally
            {
                m_ReconnectSync.ReleaseReaderLock();
            }
        }

        public bool isConnected
        {
            get { return isConnectedEx(true); }
        }

        bool m_bServer = false;

        public bool isServer
        {
            get { return m_bServer; }
        }


        /// <summary>
        /// Liest die angegebene Anzahl von Bytes von der Kommunikationsinstanz.
        /// </summary>
        /// <param name="a_nCount">Anzahl der zu lesenden Bytes</param>
        /// <param name="a_nTimeout">Timeout in Millisekunden, maximale Zeit zum Warten auf das erste Byte. Nach Empfang des ersten Bytes wird mindestens die doppelte Zeit (innerhalb der Resultlock) gewartet</param>
        /// <param name="a_bMustHaveSize">Angabe, ob die vollständige angeforderte Anzahl Bytes vorhanden sein muss</param>
        /// <param name="a_bThrowExceptions">Angabe, ob Exceptions geworfen werden sollen</param>
        /// <returns>Anzahl der zu lesenden Bytes</returns>
        public byte[] peekBytes(int a_nCount, bool a_bMustHaveSize, int a_nTimeout, bool a_bThrowExceptions)
        {
            byte[] Buffer = readBytes(a_nCount, a_bMustHaveSize, a_nTimeout, a_bThrowExceptions);
            if (Buffer != null)
                for (int i = Buffer.Length - 1; i >= 0; --i)
                    m_Inputbuffer.enqueueAtExit(Buffer[i]);
            return Buffer;
        }

        /// <summary>
        /// Liest die angegebene Anzahl von Bytes von der Kommunikationsinstanz.
        /// </summary>
        /// <param name="a_nCount">Anzahl der zu lesenden Bytes</param>
        /// <param name="a_nTimeout">Timeout in Millisekunden, maximale Zeit zum Warten auf das erste Byte. Nach Empfang des ersten Bytes wird mindestens die doppelte Zeit (innerhalb der Resultlock) gewartet</param>
        /// <param name="a_bMustHaveSize">Angabe, ob die vollständige angeforderte Anzahl Bytes vorhanden sein muss</param>
        /// <returns>Anzahl der zu lesenden Bytes</returns>
        public byte[] readBytes(int a_nCount, bool a_bMustHaveSize, int a_nTimeout)
        {
            return readBytes(a_nCount, a_bMustHaveSize, a_nTimeout, true);
        }

        /// <summary>
        /// Liest die angegebene Anzahl von Bytes von der Kommunikationsinstanz.
        /// </summary>
        /// <param name="a_nCount">Anzahl der zu lesenden Bytes</param>
        /// <param name="a_nTimeout">Timeout in Millisekunden, maximale Zeit zum Warten auf das erste Byte. Nach Empfang des ersten Bytes wird mindestens die doppelte Zeit (innerhalb der Resultlock) gewartet</param>
        /// <param name="a_bMustHaveSize">Angabe, ob die vollständige angeforderte Anzahl Bytes vorhanden sein muss</param>
        /// <param name="a_bThrowExceptions">Angabe, ob Exceptions geworfen werden sollen</param>
        /// <returns>Anzahl der zu lesenden Bytes</returns>
        public byte[] readBytes(int a_nCount, bool a_bMustHaveSize, int a_nTimeout, bool a_bThrowExceptions)
        {
            if (a_nCount <= 0) 
                throw new ArgumentException("Der Parameter darf nicht kleiner oder gleich 0 sein", "a_nCount");

            if (a_nTimeout <= 0) throw new ArgumentException("Der Parameter darf nicht kleiner oder gleich 0 sein", "a_nCount");

            m_ReconnectSync.AcquireReaderLock(-1);

            try
            {
                lock (this)
                {
                    if (status != TStatus.connected)
                    {
                        if (!a_bThrowExceptions)
                            return null;
                        if (m_bConnectionLost)
                            throw new CConnectionLostException(this);
                        else
                            throw new CNotConnectedException(this);
                    }

                    try
                    {
                        if (!m_clientSocket.Connected)
                            throw new SocketException();
                    
                        byte[] Buffer = new byte[a_nCount];
                        int nRemaining = a_nCount;

                        // Bytes aus Queue lesen
                        if (m_Inputbuffer.count > 0)
                        {
                            int nReadFromQueue = Math.Min(m_Inputbuffer.count, a_nCount);
                            for (int i = 0; i < nReadFromQueue; ++i)
                                Buffer[i] = m_Inputbuffer.dequeue();

                            nRemaining -= nReadFromQueue;
                            if (nRemaining == 0)
                                return Buffer;
                        }

                        System.DateTime Start = DateTime.Now;
                        do
                        {
                            // warte bis Daten verfügbar
                            if (m_clientSocket.Poll(a_nTimeout * 1000, SelectMode.SelectRead))
                                if (m_clientSocket.Available > 0)
                                {
                                    int nReadThisTimeCount = m_clientSocket.Receive(Buffer,
                                        a_nCount - nRemaining, nRemaining, SocketFlags.None);

                                    if (m_LogStreamWriter != null)
                                    {
                                        StringBuilder strBuilder = new StringBuilder();
                                        strBuilder.Append("Received (" +
                                                          CPerformanceCounter.getAbsoluteMS().ToString() + "): ");
                                        for (int i = 0; i < nReadThisTimeCount; ++i)
                                        {
                                            string s = Buffer[a_nCount - nRemaining + i].ToString("X");
                                            if (s.Length < 2)
                                                s = "0" + s;
                                            strBuilder.Append(s);
                                            strBuilder.Append(" ");
                                        }
                                        m_LogStreamWriter.WriteLine(strBuilder.ToString());
                                        m_LogStreamWriter.Flush();
                                    }

                                    nRemaining -= nReadThisTimeCount;
                                }
                                else
                                {
                                    close();
                                    m_bConnectionLost = true;
                                    if (!a_bThrowExceptions)
                                        return null;
                                    throw new CConnectionLostException(this);
                                }
                        } while ((nRemaining > 0 && a_bMustHaveSize) && (a_nTimeout > (DateTime.Now - Start).TotalMilliseconds));

                        // Bytes anzahl vorhanden?
                        if (a_bMustHaveSize && nRemaining > 0)
                        {
                            // Bytes in Buffer wieder zurücklegen
                            for (int i = 0; i < a_nCount - nRemaining; ++i)
                                m_Inputbuffer.enqueue(Buffer[i]);

                            return null;
                        }

                        if (nRemaining == a_nCount)
                            return null;

                        if (nRemaining > 0)
                        {
                            byte[] ReadBuffer = new byte[a_nCount - nRemaining];
                            for (int i = 0; i < a_nCount - nRemaining; i++)
                                ReadBuffer[i] = Buffer[i];
                            Buffer = ReadBuffer;
                        
                        }
                        return Buffer;
                    }
                    catch(Exception e)
                    {
                        Trace.WriteLine(e.Message);
                        close();
                        m_bConnectionLost = true;
                        throw new CConnectionLostException(this);
                    }
                }
            }
            finally
            {
                m_ReconnectSync.ReleaseReaderLock();
            }
        }


        /// <summary>
        /// schreibt ein Byte. blockiert solange bis es gelesen werden konnte und schreibt dann.
        /// </summary>
        /// <param name="a_Buffer">Bytes die gesendet werden sollen</param>
        public void writeBytes(Byte[] a_Buffer)
        {
            if (a_Buffer == null) throw new NullReferenceException("a_Buffer darf nicht null sein");

            m_ReconnectSync.AcquireReaderLock(-1);

            try
            {
                if (status != TStatus.connected)
                {
                    if (m_bConnectionLost)
                        throw new CConnectionLostException(this);
                    else
                        throw new CNotConnectedException(this);
                }

                try
                {
                    if (!m_clientSocket.Connected)
                        throw new SocketException();

                    int nDelay = m_nDelay + a_Buffer.Length * 1000 / m_nSpeedLimit;
                    if (nDelay > 20)
                        Thread.Sleep(nDelay);

                    m_clientSocket.SetSocketOption(SocketOptionLevel.Socket,
                                                   SocketOptionName.SendTimeout,
                                                   15000 + a_Buffer.Length);

                    int iResult = m_clientSocket.Send(a_Buffer);

                    if (m_LogStreamWriter != null)
                    {
                        StringBuilder strBuilder = new StringBuilder();
                        strBuilder.Append("Send    (" +
                                          CPerformanceCounter.getAbsoluteMS().ToString() + "): ");
                        foreach (byte b in a_Buffer)
                        {
                            string s = b.ToString("X");
                            if (s.Length < 2)
                                s = "0" + s;
                            strBuilder.Append(s);
                            strBuilder.Append(" ");
                        }
                        m_LogStreamWriter.WriteLine(strBuilder.ToString());
                        m_LogStreamWriter.Flush();
                    }
                }
                catch
                {
                    close();
                    throw new CConnectionLostException(this);
                }
            }
            finally
            {
                m_ReconnectSync.ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Liefert eine neue Server Instanz (mit gleichen Parametern) auf der man dann blockiernd accept() aufruft.
        /// Quasi der neue Listener.
        /// </summary>
        /// <returns>neue Server Instanz</returns>
        public IfSc getServerConnection()
        {
            lock (this)
            {
                if (status != TStatus.serverAccepted)
                    return null;

                CScTCP Instance = new CScTCP();
                Instance.clientSocket = clientSocket;
                Instance.status = TStatus.connected;
                Instance.m_bServer = true;

                status = TStatus.serverWaiting;

                return Instance;
            }
        }

        public void reconnect()
        {
            m_ReconnectSync.AcquireWriterLock(-1);

            try
            {
                EndPoint remote = m_clientSocket.RemoteEndPoint;
                m_clientSocket.Close();
                m_clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream,
                                            ProtocolType.Tcp);
                m_clientSocket.Blocking = true;
                m_clientSocket.Connect(remote);

                if (!m_clientSocket.Connected)
                    throw new Exception();
            }
            catch (Exception)
            {
                close();
                throw new CConnectionLostException(this);
            }
            finally
            {
                m_ReconnectSync.ReleaseWriterLock();
            }
        }

        private readonly ReaderWriterLock m_ReconnectSync = new ReaderWriterLock();

        public Socket getClientSocket()
        {
            return m_clientSocket;
        }
    }

    internal class CTCPClientThread : CMyBaseWorkerThread
    {
        private IPEndPoint m_Address;
        internal IPEndPoint address
        {
            set { m_Address = value; }
        }

        private CScTCP m_main;
        internal CScTCP main
        {
            set { m_main = value; }
        }

        protected override int workerMain()
        {
            while (!m_bTerminate)
            {
                try
                {
                    m_main.clientSocket.Blocking = true;
                    m_main.clientSocket.Connect(m_Address);
                    m_main.status = CScTCP.TStatus.connected;
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                    if(m_bTerminate)
                        return 0;
                    m_main.clientSocket.Close();
                    m_main.clientSocket = new Socket(AddressFamily.InterNetwork,
                        SocketType.Stream, ProtocolType.Tcp);
                    m_main.clientSocket.Blocking = true;
                    Thread.Sleep(100);
                    continue;
                }
                break;
            }
            return 0;
        }

        public override void stopThread()
        {
            base.stopThread();
            m_main.clientSocket.Close();
        }
    }

    internal class CTCPServerThread : CMyBaseWorkerThread
    {
        private ushort m_nPort;
        internal ushort port
        {
            set { m_nPort = value; }
        }

        private IPAddress m_BindAddress = IPAddress.Any;
        public IPAddress bindAddress
        {
            set { m_BindAddress = value; }
        }

        private CScTCP m_main;
        internal CScTCP main
        {
            set { m_main = value; }
        }

        protected override int workerMain()
        {
            try
            {
                m_main.serverSocket.Blocking = true;
                IPEndPoint Interface = new IPEndPoint(m_BindAddress, m_nPort);
                m_main.serverSocket.Bind(Interface);
                m_main.serverSocket.Listen(10);

                while (!m_bTerminate)
                {
                    if (m_main.status != CScTCP.TStatus.serverWaiting)
                    {
                        Thread.Sleep(20);
                    }
                    else
                    {
                        m_main.clientSocket = m_main.serverSocket.Accept();
                        m_main.clientSocket.Blocking = true;
                        m_main.status = CScTCP.TStatus.serverAccepted;
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
                if(m_bTerminate)
                    return 0;
                m_main.serverSocket.Close();
                m_main.serverSocket = null;
                m_main.status = CScTCP.TStatus.nothing;
            }
            return 0;
        }

        public override void stopThread()
        {
            base.stopThread();
            m_main.serverSocket.Close();
        }
    }
}
