using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The rest of CUdoEasyCommunicationAdapter (069 holds the first half): the write, synchronous and abort members
    /// of IEasyCommunicationAdapter, done like its readAsync: one group per call on the client connection, polled
    /// until complete, then cleared.
    /// </summary>
    public partial class CUdoEasyCommunicationAdapter
    {
        private readonly List<string> m_activeGroups = new List<string>();

        /// <summary>
        /// Transfers one item as its own group and waits for the result; a_strValue is null for a read.
        /// </summary>
        private CUdoReadWriteParameter transferItem(string a_strItem, string a_strValue, out RWParameterErrorEnum a_groupError)
        {
            string strGroup = Guid.NewGuid().ToString();
            bool bIsWriting = a_strValue != null;
            CUdoReadWriteParameter udoReadWriteParam = new CUdoReadWriteParameter(bIsWriting ? EUdoCommunicationTypes.Writing : EUdoCommunicationTypes.Reading);
            udoReadWriteParam.id = a_strItem;
            if (bIsWriting)
            {
                udoReadWriteParam.data = a_strValue;
            }

            lock (m_activeGroups)
            {
                m_activeGroups.Add(strGroup);
            }
            try
            {
                IClientDeviceCommunication deviceCommunication = m_clientConnection;
                if (bIsWriting)
                {
                    deviceCommunication.writeGroupAsync(strGroup, new List<CReadWriteParameter>() { udoReadWriteParam });
                }
                else
                {
                    deviceCommunication.readGroupAsync(strGroup, new List<CReadWriteParameter>() { udoReadWriteParam });
                }

                byte progress;
                do
                {
                    deviceCommunication.getAsyncGroupState(strGroup, out a_groupError, out progress);
                    if (progress < 100)
                    {
                        Thread.Sleep(100);
                    }
                }
                while (progress < 100);

                deviceCommunication.clearGroup(strGroup);
            }
            finally
            {
                lock (m_activeGroups)
                {
                    m_activeGroups.Remove(strGroup);
                }
            }
            return udoReadWriteParam;
        }

        public void abortAll()
        {
            string[] groups;
            lock (m_activeGroups)
            {
                groups = m_activeGroups.ToArray();
            }
            foreach (string strGroup in groups)
            {
                m_clientConnection.abortAsyncGroupAction(strGroup);
            }
        }

        public void abortAllAsync()
        {
            if (invokeObject != null)
            {
                invokeObject.beginInvoke(new Action(abortAll));
            }
            else
            {
                abortAll();
            }
        }

        public string readSyncWithMessageQueue(string a_strItem)
        {
            RWParameterErrorEnum groupError;
            CUdoReadWriteParameter udoReadWriteParam = transferItem(a_strItem, null, out groupError);
            if (groupError != RWParameterErrorEnum.NO_ERROR)
            {
                throw new InvalidOperationException(udoReadWriteParam.errorText);
            }
            return udoReadWriteParam.data;
        }

        public void writeAsync(string a_strItem, string a_strValue)
        {
            RWParameterErrorEnum groupError;
            CUdoReadWriteParameter udoReadWriteParam = transferItem(a_strItem, a_strValue, out groupError);
            if (groupError != RWParameterErrorEnum.NO_ERROR)
            {
                errorResultEvent?.Invoke(this, new CUdoErrorEventArgs(a_strItem, udoReadWriteParam.errorText));
            }
            else
            {
                writeAsyncResultEvent?.Invoke(this, new CUdoWriteItemEventArgs(a_strItem));
            }
        }

        public void writeAsync(string a_strItem, double a_fValue)
        {
            writeAsync(a_strItem, a_fValue.ToString(CultureInfo.InvariantCulture));
        }

        public void writeAsync(string a_strItem, int a_nValue)
        {
            writeAsync(a_strItem, a_nValue.ToString(CultureInfo.InvariantCulture));
        }

        public bool writeSyncWithMessageQueue(string a_strItem, string a_strValue)
        {
            RWParameterErrorEnum groupError;
            transferItem(a_strItem, a_strValue, out groupError);
            return groupError == RWParameterErrorEnum.NO_ERROR;
        }

        public bool writeSyncWithMessageQueue(string a_strItem, int a_nValue)
        {
            return writeSyncWithMessageQueue(a_strItem, a_nValue.ToString(CultureInfo.InvariantCulture));
        }

        public bool writeSyncWithMessageQueue(string a_strItem, double a_fValue)
        {
            return writeSyncWithMessageQueue(a_strItem, a_fValue.ToString(CultureInfo.InvariantCulture));
        }

        public bool isDeviceConnectedWithMessageQueue()
        {
            return m_clientConnection.isDeviceConnected;
        }
    }
}
