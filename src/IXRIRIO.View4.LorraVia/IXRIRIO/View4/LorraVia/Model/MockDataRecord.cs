using System.Collections.Generic;

namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// Adds a human-readable description to a record so mock rows can be told apart in tests.
    /// </summary>
    public class MockDataRecord : RenvirexExportDataRecord
    {
        #region Construction

        /// <summary>Initializes a new instance of the MockDataRecord. The complete parameter set must be
        /// provided.</summary>
        public MockDataRecord(IDictionary<string, string> a_databaseData, string a_description) : base(a_databaseData)
        {
            //record description
            this.Description = a_description;
        }

        #endregion//Construction

        #region Properties

        /// <summary>Gets the description of this data record. Do not export!</summary>
        public string Description { get; }

        #endregion//Properties
    }
}
