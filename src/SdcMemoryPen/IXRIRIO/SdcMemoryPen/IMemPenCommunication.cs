/*
 * Declares the progress callback and the backend contract: a connection name, connect and
 * disconnect, and addressed reads and writes in small or large EEPROM.
 */
using System.Collections.Generic;

namespace IXRIRIO.SdcMemoryPen
{
    /// <summary>
    /// Gets a byte count of progress and returns through a_bAbort whether the transfer should stop.
    /// </summary>
    public delegate void progressDelegate(int a_nByteProgress, out bool a_bAbort);
    public interface IMemPenCommunication
    {
        string connection {get; set;}
        void connectToDevice();
        void disconnectFromDevice();
        byte[] read(int a_nAddress, int a_nLength, bool a_bLargeEEprom, progressDelegate a_progressDelegate);
        void write(int a_nAddress, byte[] a_nData, bool a_bLargeEEprom, progressDelegate a_progressDelegate);
        bool isMempenConnected { get; }
        bool isLargeMempen { get; }

        void setCommunicationParameters(SortedList<string, string> a_communicationParameters);
    }
}
