using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The server side of the UDO communication as a client (possibly in another process) sees it: whether the
    /// communication is set, the client connection to the device, and the registry of the client-side proxies that
    /// are told about initialization, reset and connection state changes.
    /// </summary>
    public abstract class CUdoRemoteCommunicationBase : MarshalByRefObject
    {
        private readonly List<CUdoRemoteCommunicationProxyBase> m_communicationProxies = new List<CUdoRemoteCommunicationProxyBase>();

        /// <summary>true once the communication has been initialized with a device protocol (and, for a DTM, while the
        /// frame's communication offers that protocol: the DTM sets it on IDtm.SetCommunication).</summary>
        public abstract bool isCommunicationSet { get; set; }

        /// <summary>The connection to the device; null while the communication is not set.</summary>
        public abstract IClientConnection clientConnection { get; }

        protected CUdoRemoteCommunicationProxyBase[] communicationProxies
        {
            get
            {
                lock (m_communicationProxies)
                {
                    return m_communicationProxies.ToArray();
                }
            }
        }

        /// <summary>
        /// Registers a client-side proxy. If the communication is already set, the proxy is told at once.
        /// </summary>
        public void registerCommunicationProxy(CUdoRemoteCommunicationProxyBase a_communicationProxy)
        {
            lock (m_communicationProxies)
            {
                if (!m_communicationProxies.Contains(a_communicationProxy))
                {
                    m_communicationProxies.Add(a_communicationProxy);
                }
            }
            if (isCommunicationSet)
            {
                a_communicationProxy.signalCommunicationInitialization();
            }
        }

        public void unregisterCommunicationProxy(CUdoRemoteCommunicationProxyBase a_communicationProxy)
        {
            lock (m_communicationProxies)
            {
                m_communicationProxies.Remove(a_communicationProxy);
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
