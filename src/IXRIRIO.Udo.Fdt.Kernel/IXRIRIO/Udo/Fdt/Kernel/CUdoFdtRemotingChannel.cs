/*
 * Supplies the process's FDT .NET Remoting TCP channel, looked up by a fixed name. The first call
 * in an application domain creates and registers it with binary formatters. Later calls find it by
 * name and return that instance.
 */
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace IXRIRIO.Udo.Fdt.Kernel
{
    public class CUdoFdtRemotingChannel
    {
        public const string FdtRemotingChannelName = "FDT_9fb702de-406c-4cfb-87f5-11564fef7dca";

        public static TcpChannel InitializeFdtRemoting()
        {
            TcpChannel l_remotingChannel = null;

            if (ChannelServices.GetChannel(CUdoFdtRemotingChannel.FdtRemotingChannelName) == null)
            {
                // configure remoting
                Hashtable l_remotingChannelProperties = new Hashtable();

                //remoting channel registration
                l_remotingChannelProperties.Add("name", FdtRemotingChannelName);
                l_remotingChannelProperties.Add("priority", "2");
                // Port 0 lets the operating system pick any free port.
                l_remotingChannelProperties.Add("port", "0");
                // With this set, the TCP channel accepts connections only from the local machine.
                l_remotingChannelProperties.Add("rejectRemoteRequests", true);
                BinaryServerFormatterSinkProvider l_sinkProviderServer = new BinaryServerFormatterSinkProvider();
                //remoting configuration
                l_sinkProviderServer.TypeFilterLevel = TypeFilterLevel.Full;
                BinaryClientFormatterSinkProvider l_sinkProviderClient = new BinaryClientFormatterSinkProvider();
                l_remotingChannel = new TcpChannel(l_remotingChannelProperties, l_sinkProviderClient, l_sinkProviderServer);
                // Passing false registers the channel without requiring channel security.
                ChannelServices.RegisterChannel(l_remotingChannel, false);
            }
            else
            {
                // The as-cast yields null if the channel registered under this name is not a
                // TcpChannel.
                l_remotingChannel = ChannelServices.GetChannel(FdtRemotingChannelName) as TcpChannel;
            }

            return l_remotingChannel;
        }
    }
}
