using System;
using System.Collections.Generic;

namespace IXRIRIO.View4.LorraVia.Model.MappingFile
{
    /// <summary>
    /// Maps SAP values to TV4 values (mapping file column SapValueMapping: "sap=tv4;sap=tv4"); a value it does not
    /// map gives null.
    /// </summary>
    public class SapValueMapping
    {
        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

        public SapValueMapping(string a_mappingText)
        {
            foreach (string pair in a_mappingText.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int separatorIndex = pair.IndexOf('=');
                if (separatorIndex < 0)
                {
                    throw new FormatException("The SAP value mapping '" + pair + "' has no '='!");
                }
                m_values[pair.Substring(0, separatorIndex).Trim()] = pair.Substring(separatorIndex + 1).Trim();
            }
        }

        public string this[string a_sapValue]
        {
            get
            {
                string value;
                return a_sapValue != null && m_values.TryGetValue(a_sapValue, out value) ? value : null;
            }
        }
    }
}
