using System.Xml.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ConfigurationFile
{
    /// <summary>
    /// The add-on's configuration file (an XML file whose root holds one element per setting). The window
    /// reads it at startAddOnsCompleted from the path the "ConfigurationFile" setting names.
    /// </summary>
    public class CConfigurationFile
    {
        public Dictionary<string, string> Settings { get; } = new Dictionary<string, string>();

        /// <summary>Reads the settings of the file (replacing those read before); throws when the file can't be read.</summary>
        public void CreateFromFile(string a_strFileName)
        {
            XDocument doc = XDocument.Load(a_strFileName);
            Settings.Clear();
            foreach (XElement element in doc.Root.Elements())
            {
                Settings[element.Name.LocalName] = element.Value;
            }
        }
    }
}
