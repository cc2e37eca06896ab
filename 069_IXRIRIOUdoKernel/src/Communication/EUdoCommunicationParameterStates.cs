namespace IXRIRIO.Udo.Kernel.Communication
{
    enum EUdoCommunicationParameterStates
    {
        /// <summary>
        /// The initial state, before any value has been communicated.
        /// </summary>
        Beginning = 0,
        /// <summary>
        /// Indicates that the communicated value of the parameter is valid. Can be used within the pre-/post check handler.
        /// </summary>
        ValidCommunicated = 1,
        /// <summary>
        /// Indicates that the communicated value of the parameter is invalid. Can be used within the pre-/post check handler.
        /// </summary>
        InvalidCommunicated = 2,
    }
}
