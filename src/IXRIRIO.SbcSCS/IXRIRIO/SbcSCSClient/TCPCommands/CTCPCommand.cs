using System;
using System.Reflection;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
    /// <summary>
    /// Client half of one server command (see SbcSCS.TCPCommands): send() writes the command code
    /// and the arguments, the server answers "ReturnValue" 1 and the results (receive()), or 0 with
    /// "ErrorMessage" and "ExceptionType", which is thrown here again.
    /// </summary>
    internal abstract class CTCPCommand
    {
        protected CTCPClientConnection m_tcpClientConnection;

        protected abstract byte commandCode { get; }

        protected virtual void send()
        {
            m_tcpClientConnection.sbc.clearWriteBuffer();
            m_tcpClientConnection.sbc.writeBYTEToSendBuffer(commandCode, "Command");
        }

        protected virtual void receive()
        {
        }

        internal void execute(CTCPClientConnection a_tcpClientConnection)
        {
            m_tcpClientConnection = a_tcpClientConnection;
            CommunicationTools.CSbcWrapper sbc = m_tcpClientConnection.sbc;
            if (sbc == null)
                throw new Exception(m_tcpClientConnection.rm.getString("strNotConnectedException"));
            lock (sbc)
            {
                send();
                sbc.writeBuffer();
                sbc.readBuffer((int)CTCPClientConnection.DEFAULT_TIMEOUT.TotalMilliseconds);
                if (sbc.readBYTEFromInputBuffer("ReturnValue") != 1)
                {
                    string strMessage = sbc.readStringFromInputBuffer("ErrorMessage");
                    string strType = sbc.readStringFromInputBuffer("ExceptionType");
                    throw createException(strType, strMessage);
                }
                receive();
            }
        }

        /// <summary>
        /// The server's exception again where its type is known here and takes a message; else a
        /// plain Exception with the message.
        /// </summary>
        private static Exception createException(string a_strType, string a_strMessage)
        {
            try
            {
                Type type = Type.GetType(a_strType, false);
                if (type != null && typeof(Exception).IsAssignableFrom(type)
                    && type.GetConstructor(new[] { typeof(string) }) != null)
                {
                    return (Exception)Activator.CreateInstance(type, a_strMessage);
                }
            }
            catch (Exception)
            {
            }
            return new Exception(a_strMessage);
        }
    }
}
