/*
 * Immutable value that pairs a column name, filter text and condition with the tracer message type
 * the filter applies to. All four values are set only through the constructor.
 */
namespace IXRIRIO.Common.Diagnostics
{
    public struct TTracerFilterItem
    {
        public ETracerMessageTypes affectedTracerMessageType { get; private set; }
        public string column { get; private set; }
        public EFilterConditions condition { get; private set; }
        public string filterText { get; private set; }

        public TTracerFilterItem(string a_strColumn, string a_strFilterText, EFilterConditions a_condition, ETracerMessageTypes a_affectedTracerMessageType)
            : this()
        {
            column = a_strColumn;
            filterText = a_strFilterText;
            condition = a_condition;
            affectedTracerMessageType = a_affectedTracerMessageType;
        }
    }
}
