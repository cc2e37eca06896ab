namespace IXRIRIO.SSP
{
    internal interface ISSPLayer1
    {
        /// <summary>
        /// Tells the caller whether the transport must be reopened after an error; the UDP
        /// transport always returns false.
        /// </summary>
        bool isReopenRequired { get; }

        void open();

        void close();

        /// <summary>
        /// a_Command holds the bytes to send and on return the answer, when one is read.
        /// </summary>
        ExecuteCommandResult executeCommand(ref byte[] a_Command, bool a_bNoResponse, int a_nTimeout, CommunicationDatabase.CCommunicationCommand<CommunicationDatabase.SSP.CSSPReadCommand, CommunicationDatabase.SSP.CSSPWriteCommand> a_commandForMonitoring);

        /// <summary>
        /// performs a clear on some interfaces to prepare for better timings.
        /// </summary>
        /// <returns></returns>
        bool clear();
    }
}
