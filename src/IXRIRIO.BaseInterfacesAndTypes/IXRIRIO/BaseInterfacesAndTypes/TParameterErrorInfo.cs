namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// Error state of one parameter transfer: the error kind and a text for the user.
    /// </summary>
    public struct TParameterErrorInfo
    {
        public static readonly TParameterErrorInfo NO_ERROR = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.NO_ERROR, errorText = "" };
        public static readonly TParameterErrorInfo NOT_CONNECTED = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.NOT_CONNECTED, errorText = "Not connected" };
        public static readonly TParameterErrorInfo TIMEOUT = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.TIMEOUT, errorText = "Timeout" };
        public static readonly TParameterErrorInfo BUSY = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.BUSY, errorText = "Device busy" };
        public static readonly TParameterErrorInfo WRITE_PROTECTED = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.WRITE_PROTECTED, errorText = "Write protected" };
        public static readonly TParameterErrorInfo CANCELED = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.CANCELED, errorText = "Canceled" };

        public RWParameterErrorEnum errorEnum { get; set; }

        public string errorText { get; set; }

        public bool hasError
        {
            get { return errorEnum != RWParameterErrorEnum.NO_ERROR; }
        }

        public override string ToString()
        {
            return hasError ? errorEnum + ": " + errorText : errorEnum.ToString();
        }
    }
}
