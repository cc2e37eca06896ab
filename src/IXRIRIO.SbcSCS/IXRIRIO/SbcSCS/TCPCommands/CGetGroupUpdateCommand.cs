/*
 * Answers a group update query. For a known group, it takes only the parameters whose time stamps
 * changed since the previous query, turns error codes into bytes and splits each 64-bit stamp into
 * two 32-bit arrays. It then writes dataSend, parameterIDs, data (only when present), errorEnum,
 * errorText, timeStampLow and timeStampHigh in that order, logging each. An unknown group raises
 * no error: every array stays null and dataSend is false.
 */
using System;

using IXRIRIO.CommunicationTools;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcCommands2;


namespace IXRIRIO.SbcSCS.TCPCommands
{
  internal class CGetGroupUpdateCommand : CTCPCommand
  {
    internal override void execute()
    {
      String l_strGroupName = m_tcpConnection.sbc.readStringFromInputBuffer("groupName");
      m_tcpConnection.addLogLine("CGetGroupUpdateCommand groupName=" + l_strGroupName);

      String[] l_strIDs = null;
      String[] l_strData = null;
      RWParameterErrorEnum[] l_errorEnum = null;
      String[] l_strErrorText = null;
      Int64[] l_nTimeStamp = null;
      if (m_tcpConnection.groupsDict.ContainsKey(l_strGroupName))
      {
        CTCPGroup l_group = m_tcpConnection.groupsDict[l_strGroupName];
        l_group.getUpdateGroupData(out l_strIDs, out l_strData, out l_errorEnum, out l_strErrorText, out l_nTimeStamp);
      }
      Byte[] l_nErrorEnum = null;
      if (l_errorEnum != null)
      {
        l_nErrorEnum = new Byte[l_errorEnum.Length];
        for(int i=0; i<l_nErrorEnum.Length;i++)
          l_nErrorEnum[i] = (Byte)l_errorEnum[i];
      }

      Int32[] l_nTimeStampLow = null;
      Int32[] l_nTimeStampHigh = null;
      if (l_nTimeStamp != null)
      {
        l_nTimeStampLow = new Int32[l_nTimeStamp.Length];
        l_nTimeStampHigh = new Int32[l_nTimeStamp.Length];
        for (int i = 0; i < l_nTimeStamp.Length; i++)
        {
          // The low half keeps the bottom 32 bits as a signed int and the high half keeps the
          // upper bits. For 8589934591 this gives low -1 and high 1, which
          // addLogLineTimeStampArray reassembles.
          l_nTimeStampLow[i] = (int)(l_nTimeStamp[i] & 0xFFFFFFFF);
          l_nTimeStampHigh[i] = (int)(l_nTimeStamp[i] >> 32);
        }
      }

      m_tcpConnection.addLogLine("CGetGroupUpdateCommand dataSend=" + (l_strData != null), 1);
      // dataSend mirrors whether a data field follows, so these writes must stay consistent with
      // the conditional data write below.
      m_tcpConnection.sbc.writeBOOLToSendBuffer((l_strData != null), "dataSend");
      m_tcpConnection.addLogLine("parameterIDs", l_strIDs);
      m_tcpConnection.sbc.writeStringArrayToSendBuffer(l_strIDs, "parameterIDs");
      if (l_strData != null)
      {
        m_tcpConnection.addLogLine("data", l_strData);
        m_tcpConnection.sbc.writeStringArrayToSendBuffer(l_strData, "data");
      }
      m_tcpConnection.sbc.writeBYTEArrayToSendBuffer(l_nErrorEnum, "errorEnum");
      m_tcpConnection.addLogLineErrorArray("errorEnum", l_nErrorEnum);
      m_tcpConnection.sbc.writeStringArrayToSendBuffer(l_strErrorText, "errorText");
      m_tcpConnection.addLogLineStringArray("errorText", l_strErrorText);
      m_tcpConnection.addLogLineTimeStampArray("timeStamp", l_nTimeStampLow, l_nTimeStampHigh);
      m_tcpConnection.sbc.writeInt32ArrayToSendBuffer(l_nTimeStampLow, "timeStampLow");
      m_tcpConnection.sbc.writeInt32ArrayToSendBuffer(l_nTimeStampHigh, "timeStampHigh");
      m_tcpConnection.addLogLine("CGetGroupUpdateCommand end.");
    }
  } // class CGetGroupUpdateCommand
}
