/*
 * Reads BytesToSend and BytesToReceive and discards the client's DummyData when BytesToSend is
 * positive. It answers with BytesToReceive random bytes; zero or negative sizes add nothing.
 */
using System;

using IXRIRIO.SdcCommands2;

namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CPingCommand : CTCPCommand
  {
    internal override void execute()
    {
      Int32 l_nBytesToSend = m_tcpConnection.sbc.readInt32FromInputBuffer("BytesToSend");
      Int32 l_nBytesToReceive = m_tcpConnection.sbc.readInt32FromInputBuffer("BytesToReceive");
      if (l_nBytesToSend > 0)
        m_tcpConnection.sbc.readBYTEArrayFromInputBuffer("DummyData");
      if (l_nBytesToReceive > 0)
      {
        Byte[] l_nDummyData = new Byte[l_nBytesToReceive];
        Random l_rand = new Random();
        l_rand.NextBytes(l_nDummyData);
        m_tcpConnection.sbc.writeBYTEArrayToSendBuffer(l_nDummyData, "DummyData");
      }
    }
  }
}
