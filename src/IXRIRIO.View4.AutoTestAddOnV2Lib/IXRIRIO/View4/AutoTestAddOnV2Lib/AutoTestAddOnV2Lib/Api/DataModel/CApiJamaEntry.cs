using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Api.DataModel
{
    /// <summary>A requirement item as the requirements server's REST API returns it (the fields the add-on shows).</summary>
    public class CApiJamaEntry
    {
        public class CStatus
        {
            public string Name { get; set; }
            public string Color { get; set; }
        }

        public class CFields
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public CStatus Anforderungsstatus { get; set; }
        }

        public class CProjectFields
        {
            public string Name { get; set; }
        }

        public class CProject
        {
            public int Id { get; set; }
            public CProjectFields Fields { get; set; }
        }

        public int Id { get; set; }
        public int GlobalId { get; set; }
        public string DocumentKey { get; set; }
        public CProject Project { get; set; }
        public CFields Fields { get; set; }

        /// <summary>Every field of the item as sent (kept beside the typed Fields).</summary>
        [JsonIgnore]
        public JObject AllFields { get; set; }
    }
}
