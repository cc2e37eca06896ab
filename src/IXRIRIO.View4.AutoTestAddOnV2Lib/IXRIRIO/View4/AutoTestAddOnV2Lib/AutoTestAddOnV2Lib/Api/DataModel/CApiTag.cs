namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Api.DataModel
{
    /// <summary>A tag as the tag server's REST API sends and takes it (JSON).</summary>
    public class CApiTag
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public int? ParentId { get; set; }
        public List<int> Children { get; set; } = new List<int>();
        public int? Position { get; set; }
    }
}
