namespace IXRIRIO.BaseLayoutEngine.DataModel
{
    /// <summary>
    /// A displayed text of a layout entry as written in the table; {terms} in it are resolved
    /// (values, language texts) by the value resolver when the element is shown.
    /// </summary>
    public class CLString
    {
        public CLString(string a_strRawValue)
        {
            rawValue = a_strRawValue ?? "";
        }

        public string rawValue { get; set; }

        public override string ToString()
        {
            return rawValue;
        }
    }
}
