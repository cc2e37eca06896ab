/*
 * Groups axis bounds, a shade block, three kinds of graph metadata, text data and a simple data
 * core; each part starts as a new default instance, so none is null until replaced.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
	public class CShadeMarkInfo
	{
		public CAxeBound axeBound { get; set; } = new CAxeBound();
		public CShadeBlockData shadeBlockData { get; set; } = new CShadeBlockData();
		public CPointLineGraphMetaData pointLineGraphData { get; set; } = new CPointLineGraphMetaData();
		public CLineGraphMetaData lineGraphData { get; set; } = new CLineGraphMetaData();
		public CGraphMetaData graphData { get; set; } = new CGraphMetaData();
		public CSimpleDataCore dataCore { get; set; } = new CSimpleDataCore();
		public CAxeBoundTextData textData { get; set; } = new CAxeBoundTextData();
	}
}
