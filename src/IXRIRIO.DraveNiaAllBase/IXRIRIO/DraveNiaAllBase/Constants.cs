/*
 * Shared numeric constants: a double value and an integer digit count.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaAllBase
{
	public static class Constants
	{
		public const double MIN_PRECISION = 0.00000000001;
		public const int DIGITS = 13;
	}
}
