namespace IXRIRIO.Udo.UserInterface
{
    /// <summary>
    /// States of a parameter value.
    /// </summary>
    public enum EFdtParameterValueStates
    {
        /// <summary>
        /// Powers of two, so states combine bitwise: Modified | Device is 36.
        /// </summary>
        InsecureValue = 1,
        InvalidValue = 2,
        Modified = 4,
        DataSet = 8,
        CyclicRefresh = 16,
        Device = 32,
        NotChanged = 64,
    }
}
