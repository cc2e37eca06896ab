/*
 * Extends the value table graph description with a data core plus line and point-line metadata,
 * the metadata created empty.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
	public class CPointLineGraphInfo : CValueTableGraphInfo
	{
		public IDataCore dataCore { get; set; }
		public CLineGraphMetaData lineGraphMetaData { get; set; } = new CLineGraphMetaData();
		public CPointLineGraphMetaData pointLineGraphMetaData { get; set; } = new CPointLineGraphMetaData();
	}
}
