using IXRIRIO.BaseLayoutEngine.DataModel;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// The layout entry kinds the diagram SIFs add to the layout engine (see CMultiGraphManagerControl):
    /// a button or a container that opens the directories of its links, and a text that links to a parameter.
    /// The kinds are known to CLayoutEntryType.fromName once this class is initialised
    /// (CMultiGraphicDiagramDataModel does so before it loads tables).
    /// </summary>
    public class CMultiGraphLayoutEntryType : CLayoutEntryType
    {
        public static readonly CMultiGraphLayoutEntryType LinkButton = new CMultiGraphLayoutEntryType("LinkButton");
        public static readonly CMultiGraphLayoutEntryType LinkContainer = new CMultiGraphLayoutEntryType("LinkContainer");
        public static readonly CMultiGraphLayoutEntryType ParameterLink = new CMultiGraphLayoutEntryType("ParameterLink");

        protected CMultiGraphLayoutEntryType(string a_strName)
            : base(a_strName)
        {
        }
    }
}
