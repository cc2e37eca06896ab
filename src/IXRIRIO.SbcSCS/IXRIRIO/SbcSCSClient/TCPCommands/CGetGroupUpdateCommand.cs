using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.SbcSCSClient.TCPCommands
{
	/// <summary>client half of the server command 22: the parameters of the group processed since
	/// the last update, with value (read groups), error and time stamp</summary>
	internal class CGetGroupUpdateCommand : CTCPCommand
	{
		internal string groupName { private get; set; }

		internal string[] id { get; private set; }

		internal string[] data { get; private set; }

		internal RWParameterErrorEnum[] errorEnum { get; private set; }

		internal string[] errorText { get; private set; }

		internal long[] timeStamp { get; private set; }

		protected override byte commandCode
		{
			get { return 22; }
		}

		protected override void send()
		{
			base.send();
			m_tcpClientConnection.sbc.writeStringToSendBuffer(groupName, "groupName");
		}

		protected override void receive()
		{
			bool bDataSend = m_tcpClientConnection.sbc.readBOOLFromInputBuffer("dataSend");
			id = m_tcpClientConnection.sbc.readStringArrayFromInputBuffer("parameterIDs");
			data = bDataSend ? m_tcpClientConnection.sbc.readStringArrayFromInputBuffer("data") : null;
			byte[] nErrorEnum = m_tcpClientConnection.sbc.readBYTEArrayFromInputBuffer("errorEnum");
			errorText = m_tcpClientConnection.sbc.readStringArrayFromInputBuffer("errorText");
			int[] nTimeStampLow = m_tcpClientConnection.sbc.readInt32ArrayFromInputBuffer("timeStampLow");
			int[] nTimeStampHigh = m_tcpClientConnection.sbc.readInt32ArrayFromInputBuffer("timeStampHigh");
			errorEnum = new RWParameterErrorEnum[nErrorEnum.Length];
			for (int i = 0; i < nErrorEnum.Length; i++)
				errorEnum[i] = (RWParameterErrorEnum)nErrorEnum[i];
			timeStamp = new long[nTimeStampLow.Length];
			for (int i = 0; i < nTimeStampLow.Length; i++)
				timeStamp[i] = (uint)nTimeStampLow[i] + (((long)(uint)nTimeStampHigh[i]) << 32);
		}
	}
}
