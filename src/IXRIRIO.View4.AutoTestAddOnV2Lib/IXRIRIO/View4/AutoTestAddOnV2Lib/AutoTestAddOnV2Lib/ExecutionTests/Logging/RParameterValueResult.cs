using Newtonsoft.Json;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
    /// <summary>
    /// A value read from the device: raw and processed (display) form. ToString/FromString keep it in
    /// one cell of a result log.
    /// </summary>
    public record RParameterValueResult
    {
        public string RawValue { get; set; }
        public string ProcessedValue { get; set; }

        public override string ToString() => JsonConvert.SerializeObject(new[] { RawValue, ProcessedValue });

        /// <summary>The value ToString wrote; null when the text holds none.</summary>
        public static RParameterValueResult FromString(string a_strText)
        {
            if (string.IsNullOrEmpty(a_strText)) return null;
            try
            {
                string[] values = JsonConvert.DeserializeObject<string[]>(a_strText);
                if (values == null || values.Length != 2) return null;
                return new RParameterValueResult { RawValue = values[0], ProcessedValue = values[1] };
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
