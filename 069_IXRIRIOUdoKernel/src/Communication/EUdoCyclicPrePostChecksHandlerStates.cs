namespace IXRIRIO.Udo.Kernel.Communication
{
    enum EUdoCyclicPrePostChecksHandlerStates
    {
        /// <summary>
        /// Indicates that the normal coordination of communication need to take place (is the default before the communication).
        /// </summary>
        Beginning = 0,

        /// <summary>
        /// Marks that the directory pre-read has already run, which distinguishes it from
        /// Beginning.
        /// </summary>
        PreReadOfDirectoriesExecuted,
    }
}
