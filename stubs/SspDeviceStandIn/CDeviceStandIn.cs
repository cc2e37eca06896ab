// Stand-in for a field device: the transport part. It serves the connection types that reach
// this machine, on 127.0.0.1 only:
//  - EMULATOR<n>: TCP 127.0.0.1:54330+n, every block framed as a 4-byte length (little endian)
//    plus payload, in both directions;
//  - UDP: one telegram per datagram (default port 52111).
// The protocol (what to answer) is the subclass's: CSspDeviceStandIn for SSP; a HART stand-in can
// derive from this class the same way.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SspDeviceStandIn
{
    public abstract class CDeviceStandIn : IDisposable
    {
        public const int EMULATOR_BASE_PORT = 54330;

        private readonly List<TcpListener> m_listeners = new List<TcpListener>();
        private readonly List<UdpClient> m_udpClients = new List<UdpClient>();
        private readonly List<Thread> m_threads = new List<Thread>();
        private readonly List<TcpClient> m_tcpClients = new List<TcpClient>();
        private volatile bool m_bStopped;

        /// <summary>
        /// While true the device receives but never answers (a device that is switched off).
        /// </summary>
        public bool silent { get; set; }

        /// <summary>
        /// Number of telegrams received so far (answered or not).
        /// </summary>
        public int receivedTelegrams { get { return m_nReceived; } }
        private int m_nReceived;

        /// <summary>
        /// The answer to one request telegram, or null for none.
        /// </summary>
        protected abstract byte[] answer(byte[] a_request);

        /// <summary>
        /// The answer to a datagram that is no telegram (e.g. a detection request), or null.
        /// </summary>
        protected virtual byte[] answerDatagram(byte[] a_datagram)
        {
            return answer(a_datagram);
        }

        /// <summary>
        /// Serves EMULATOR<n>: TCP on 127.0.0.1:54330+n.
        /// </summary>
        public void startEmulator(int a_nEmulatorNumber)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, EMULATOR_BASE_PORT + a_nEmulatorNumber);
            listener.Start();
            lock (m_listeners) m_listeners.Add(listener);
            startThread(() => acceptLoop(listener));
        }

        /// <summary>
        /// Serves UDP telegrams on 127.0.0.1:a_nPort.
        /// </summary>
        public void startUdp(int a_nPort)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, a_nPort));
            lock (m_udpClients) m_udpClients.Add(udp);
            startThread(() => udpLoop(udp));
        }

        private void startThread(ThreadStart a_start)
        {
            Thread thread = new Thread(a_start) { IsBackground = true, Name = GetType().Name };
            lock (m_threads) m_threads.Add(thread);
            thread.Start();
        }

        private void acceptLoop(TcpListener a_listener)
        {
            try
            {
                while (!m_bStopped)
                {
                    TcpClient client = a_listener.AcceptTcpClient();
                    lock (m_tcpClients) m_tcpClients.Add(client);
                    startThread(() => serveEmulatorClient(client));
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void serveEmulatorClient(TcpClient a_client)
        {
            try
            {
                using (NetworkStream stream = a_client.GetStream())
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    while (!m_bStopped)
                    {
                        int nLength = reader.ReadInt32();
                        byte[] request = reader.ReadBytes(nLength);
                        if (request.Length != nLength)
                            break;
                        byte[] response = process(request, answer);
                        if (response != null)
                        {
                            byte[] frame = new byte[response.Length + 4];
                            BitConverter.GetBytes(response.Length).CopyTo(frame, 0);
                            response.CopyTo(frame, 4);
                            stream.Write(frame, 0, frame.Length);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // client gone
            }
            finally
            {
                a_client.Close();
            }
        }

        private void udpLoop(UdpClient a_udp)
        {
            try
            {
                while (!m_bStopped)
                {
                    IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    byte[] datagram = a_udp.Receive(ref remote);
                    byte[] response = process(datagram, answerDatagram);
                    if (response != null)
                        a_udp.Send(response, response.Length, remote);
                }
            }
            catch (Exception)
            {
                // socket closed
            }
        }

        private byte[] process(byte[] a_request, Func<byte[], byte[]> a_answer)
        {
            Interlocked.Increment(ref m_nReceived);
            if (silent)
                return null;
            lock (this)
            {
                return a_answer(a_request);
            }
        }

        public void Dispose()
        {
            m_bStopped = true;
            lock (m_listeners)
            {
                foreach (TcpListener listener in m_listeners)
                    listener.Stop();
                m_listeners.Clear();
            }
            lock (m_udpClients)
            {
                foreach (UdpClient udp in m_udpClients)
                    udp.Close();
                m_udpClients.Clear();
            }
            lock (m_tcpClients)
            {
                foreach (TcpClient client in m_tcpClients)
                    client.Close();
                m_tcpClients.Clear();
            }
        }
    }
}
