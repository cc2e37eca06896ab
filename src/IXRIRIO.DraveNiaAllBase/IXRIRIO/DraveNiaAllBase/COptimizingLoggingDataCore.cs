/*
 * Installs a COptimizingLoggingList as the point list and passes precision and
 * isOptimizationEnabled through to it. Both casts throw if graphPoints is later replaced by
 * another list type.
 */
namespace IXRIRIO.DraveNiaAllBase {
	public class COptimizingLoggingDataCore : CLoggingDataCore { 

		public						COptimizingLoggingDataCore() {
			graphPoints	= new COptimizingLoggingList();
		}

		public	double	precision {
			get {
				return	( (COptimizingLoggingList)graphPoints ).precision;
			}
			set {
				( (COptimizingLoggingList)graphPoints ).precision = value;
			}
		}

		public	bool	isOptimizationEnabled {
			get {
				return	( (COptimizingLoggingList)graphPoints ).isOptimizationEnabled;
			}
			set {
				( (COptimizingLoggingList)graphPoints ).isOptimizationEnabled = value;
			}
		}
	}
}
