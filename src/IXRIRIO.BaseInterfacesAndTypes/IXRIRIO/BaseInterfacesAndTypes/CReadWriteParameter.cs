namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// One parameter of a read or write group: the id the device knows it by, its value as text,
    /// the error of the last transfer and the time stamp that marks the transfer as done
    /// (0 = not processed yet). Communication code sets data and error before timeStamp.
    /// </summary>
    public class CReadWriteParameter
    {
        private long m_nTimeStamp;

        public string id { get; set; }

        public string data { get; set; }

        public TParameterErrorInfo error { get; set; }

        public RWParameterErrorEnum errorEnum
        {
            get { return error.errorEnum; }
            set { error = new TParameterErrorInfo() { errorEnum = value, errorText = error.errorText }; }
        }

        public string errorText
        {
            get { return error.errorText; }
            set { error = new TParameterErrorInfo() { errorEnum = error.errorEnum, errorText = value }; }
        }

        public virtual long timeStamp
        {
            get { return m_nTimeStamp; }
            set { m_nTimeStamp = value; }
        }

        public CReadWriteParameter()
        { }

        public override string ToString()
        {
            return id + "=" + data + (error.hasError ? " (" + error + ")" : "");
        }
    }
}
