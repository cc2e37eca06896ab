namespace IXRIRIO.SSP
{
    /// <summary>
    /// Result of sending one command through a transport.
    /// </summary>
    public enum ExecuteCommandResult
    {
        /// <summary>
        /// There where no errors.
        /// </summary>
        Ok,

        /// <summary>
        /// This is no command.
        /// </summary>
        NoAnswerExpected,

        /// <summary>
        /// This is an error case.
        /// </summary>
        Error
    }
}
