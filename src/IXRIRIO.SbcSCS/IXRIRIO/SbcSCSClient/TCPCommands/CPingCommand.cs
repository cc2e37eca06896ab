namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 3: sends and asks for dummy bytes (speed test)</summary>
	internal class CPingCommand : CTCPCommand
	{
		internal int bytesToSend { private get; set; }

		internal int bytesToReceive { private get; set; }

		protected override byte commandCode
		{
			get { return 3; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeInt32ToSendBuffer(bytesToSend, "BytesToSend");
			m_tcpClientConnection.sbc.writeInt32ToSendBuffer(bytesToReceive, "BytesToReceive");
			if (bytesToSend > 0)
			{
				byte[] dummyData = new byte[bytesToSend];
				new System.Random().NextBytes(dummyData);
				m_tcpClientConnection.sbc.writeBYTEArrayToSendBuffer(dummyData, "DummyData");
			}
		}

		protected override void receive()
		{
			if (bytesToReceive > 0)
				m_tcpClientConnection.sbc.readBYTEArrayFromInputBuffer("DummyData");
		}
	}
}
