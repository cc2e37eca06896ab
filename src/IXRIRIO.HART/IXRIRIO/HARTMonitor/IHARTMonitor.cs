using IXRIRIO.CommunicationDatabase;
using IXRIRIO.HART;
using IXRIRIO.HartCommunicationDatabase;

namespace IXRIRIO.HARTMonitor
{
    /// <summary>
    /// Interface for the platform dependent HART monitor: it is told of every frame CHART sends and
    /// receives, of noise, timeouts and errors, and of the current HART settings.
    /// </summary>
    public interface IHARTMonitor
    {
        /// <summary>
        /// Start the monitor.
        /// </summary>
        void start();

        /// <summary>
        /// Stop the monitor.
        /// </summary>
        void stop();

        /// <summary>
        /// Communication database of the device (names the commands in the log).
        /// </summary>
        CCommunicationDatabase<CHartReadCommand, CHartWriteCommand, CStruct<CHartReadCommand, CHartWriteCommand>> database { set; }

        /// <summary>
        /// Called when no answer came in time.
        /// </summary>
        void onTimeout();

        /// <summary>
        /// Called on a communication error.
        /// </summary>
        void onError(string a_strError);

        /// <summary>
        /// Called when bytes were received that belong to no frame.
        /// </summary>
        void onNoiseData(byte[] a_nNoiseData);

        /// <summary>
        /// Called when a frame was sent; times in µs.
        /// </summary>
        void onSendData(byte[] a_CommandBytes, long a_nSendStart, long a_nSendEnd, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_Command);

        /// <summary>
        /// Called when a frame was received; times in µs.
        /// </summary>
        void onReceivedData(byte[] a_ResponseBytes, long a_nReceiveStart, long a_nReceiveEnd);

        /// <summary>
        /// The HART settings changed.
        /// </summary>
        void updateHARTSettings(IHARTSettings a_HARTObject);
    }
}
