/*
 * Base for progress displays that keeps minimum, current and maximum values as dependency
 * properties, defaulting to 0, 0 and 100, each of which triggers a re-render when changed.
 * Subclasses call getScaledValue to map the current value onto a pixel length or a percentage.
 */
namespace IXRIRIO.GARNOTEC
{
	///#def73abe66da83fb56bbecb20d96925fe3#
	public class CProgressUIElement : CUIElement
	{
		///#def3b1a77e9ac4dd478a27b3d9c02f9c10a#
		public double minValue { get { return getValue(minValueProperty); } set { setValue(minValueProperty, value); } }

		///#defc131ef7b6a5bbf4d3a3aa72f7b4bfee6#
		public double maxValue { get { return getValue(maxValueProperty); } set { setValue(maxValueProperty, value); } }

		///#def978faaf83df1240549ccdb46ddd96159#
		public double currentValue { get { return getValue(currentValueProperty); } set { setValue(currentValueProperty, value); } }

		#region member variables

		///#def5ee21b111e68c529c4355803baccaa02#
		public static readonly CUIDependencyProperty<double>
											minValueProperty = new CUIDependencyProperty<double>("minValue", "Sonstiges", 0d, UIDependencyPropertyFlags.UIDPF_RENDER, false);

		///#def11259069708cee3c10ac3cd9e8071f41#
		public static readonly CUIDependencyProperty<double>
											maxValueProperty = new CUIDependencyProperty<double>("maxValue", "Sonstiges", 100d, UIDependencyPropertyFlags.UIDPF_RENDER, false);

		///#defb12ef9e60a8259a33c7aff1e9771aafd#
		public static readonly CUIDependencyProperty<double>
											currentValueProperty = new CUIDependencyProperty<double>("currentValue", "Sonstiges", 0d, UIDependencyPropertyFlags.UIDPF_RENDER, false);
		#endregion
		#region methods

		///#def8cf6cec26afb9205ce892b46d12f73a1#
		protected double getScaledValue(double a_fRange)
		{
			// Maps currentValue linearly from the min to max range onto 0 to a_fRange; for
			// example, min 0, max 100, current 25 and range 200 give 50.
			double fMin = minValue;
			double fRange = maxValue - fMin;
			// The result is not clamped, so values outside the range give results below 0 or above
			// a_fRange, and equal min and max give infinity or NaN by double arithmetic.
			double fDisplayedPixels = (currentValue - minValue) * a_fRange / fRange;
			return fDisplayedPixels;
		}
		#endregion
	}
}
