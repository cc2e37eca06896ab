/*
 * Declares the bit-level operations the pen layer needs: opening a port, start and stop framing,
 * sending acknowledged bytes and receiving byte runs with progress.
 */
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.SdcMemoryPen
{
    internal interface IIICCommunication
    {
        void openConnection(string a_strConnection);
        void closeConnection();
        bool isDeviceConnected { get; }

        bool sendByte(byte a_nValue);
        void sendStart();
        void sendStop();

        byte[] receiveBytes(int a_nLength, progressDelegate a_progressDelegate);

        CBaseLanguageResourceManager rm { set; get; }
    }
}
