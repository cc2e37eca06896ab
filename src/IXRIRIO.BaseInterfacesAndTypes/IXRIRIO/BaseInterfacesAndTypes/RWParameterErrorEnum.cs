namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// Result of reading or writing one device parameter. NO_ERROR is the default (0).
    /// </summary>
    public enum RWParameterErrorEnum
    {
        NO_ERROR = 0,
        NOT_CONNECTED,
        TIMEOUT,
        BUSY,
        WRITE_PROTECTED,
        GENERIC_ERROR,
        CANCELED,
        illegalArgument,
        EChecksum,
        OperationPending,
        PARAMETER_NOT_FOUND,
        COMMUNICATION_LINE_CHANGED
    }
}
