/*
 * Value converters for WPF bindings in a color picker and in enum-driven controls. Each converter
 * keeps no state and works on its own. The color converters read a Color's ScRGB channels (0 to 1)
 * and turn them into a brush, a marker margin on a black/white square or on a vertical rainbow
 * strip, or the color's fully saturated hue. The enum converters compare a bound enum value with a
 * member named by text, either as an exact match or as a flag test.
 */
using System.Windows.Data;
using System;
using System.Windows;
using System.Windows.Media;
using System.Globalization;
using System.Windows.Controls;

namespace IXRIRIO.CommonWPFControls
{
    [ValueConversion(typeof(double), typeof(byte))]
    public class CColorToBrushConverter : IValueConverter
    {
        /// <summary>
        /// A null value gives Binding.DoNothing. Any other value is cast to Color, so a value that
        /// is not a Color throws InvalidCastException.
        /// </summary>
        public object Convert(object value, Type typeTarget, object param, CultureInfo culture)
        {
            if (value == null) return Binding.DoNothing;
            return new SolidColorBrush((Color)value);
        }

        public object ConvertBack(object value, Type typeTarget, object param, CultureInfo culture)
        {
            // The cast accepts only a SolidColorBrush; any other brush type throws.
            return ((SolidColorBrush)value).Color;
        }
    }

    //Convert a color to a margin in the BW Color Picker control
    public class CColorToBWMarginConverter : IMultiValueConverter
    {
        /// <summary>
        /// Expects the color, then the control width and height as boxed doubles. Only the color's
        /// type is checked, so a size of another numeric type throws when it is unboxed.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null) return Binding.DoNothing;
            if (values.Length != 3) return Binding.DoNothing;
            if (values[0] == null) return Binding.DoNothing;
            if (values[1] == null) return Binding.DoNothing;
            if (values[2] == null) return Binding.DoNothing;
            if (!(values[0] is Color)) return Binding.DoNothing;

            Color color = (Color)values[0];

            Size sizeControl = new
                Size((double)values[1], (double)values[2]);
            Thickness th = new Thickness();

            // The largest channel acts as brightness and min/max as one minus saturation, so Left
            // = W·(1 − min/max) − 4 and Top = H·(1 − max) − 4. For example, ScRGB (1, 0.5, 0.5) on
            // a 100×100 control gives Left = 100 − 50 − 4 = 46 and Top = −4.
            double max = Math.Max(color.ScR, Math.Max(color.ScG, color.ScB));
            double min = Math.Min(color.ScR, Math.Min(color.ScG, color.ScB));
            if (max != 0)
            {
                th.Left = sizeControl.Width - min / max * sizeControl.Width - 4;
            }
            else
            {
                // Black (max 0) would divide by zero, so it is pinned to the left edge.
                th.Left = -4;
            }
            th.Top = sizeControl.Height - max * sizeControl.Height - 4;
            return th;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    //Convert color to a margin in the RainBow Color Picker (left pushed by -1)
    public class CColorToRainbowMarginConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Unlike the black/white converter, this one does not check for null or for the array
            // length. A null array or fewer than three values throws.
            if (!(values[0] is Color)) return Binding.DoNothing;

            Color color = (Color)values[0];
            Size sizeControl = new Size((double)values[1], (double)values[2]);
            Thickness th = new Thickness();

            th.Left = -1;
            double max = Math.Max(color.ScR, Math.Max(color.ScG, color.ScB));
            double min = Math.Min(color.ScR, Math.Min(color.ScG, color.ScB));
            // Grays have no hue, and max − min would be zero below.
            if (max == min)
                return Binding.DoNothing;
            // Top maps hue down the strip in sixths: red 0, yellow 0.167, green 0.333, cyan 0.5,
            // blue 0.667, magenta 0.833 and back to red at 1, minus 2. When two channels tie for
            // max, a later branch overwrites an earlier one, and both give the same position. For
            // example, pure green at height 120 gives 0.333·120 − 2 ≈ 37.96.
            if (color.ScR == max)
            {
                if (color.ScB > min)
                {
                    th.Top = sizeControl.Height * (0.833 + (max - color.ScB) / (max - min) * 0.167)- 2;
                }
                else
                {
                    th.Top = sizeControl.Height * ((color.ScG - min) / (max - min)) * 0.167- 2;
                }
            }
            if (color.ScG == max)
            {
                if (color.ScR > min)
                {
                    th.Top = sizeControl.Height * (0.167 + (max - color.ScR) / (max - min) * 0.166)- 2;
                }
                else
                {
                    th.Top = sizeControl.Height * (0.333 + (color.ScB - min) / (max - min) * 0.167)- 2;
                }
            }
            if (color.ScB == max)
            {
                if (color.ScG > min)
                {
                    th.Top = sizeControl.Height * (0.5 + (max - color.ScG) / (max - min) * 0.167)- 2;
                }
                else
                {
                    th.Top = sizeControl.Height * (0.667 + (color.ScR - min) / (max - min) * 0.166)- 2;
                }
            }

            return th;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    //Converts a color to its fully saturated hue
    [ValueConversion(typeof(Color), typeof(Color))]
    public class CPreviewColorConverter : IValueConverter
    {
        public object Convert(object value, Type typeTarget, object param, CultureInfo culture)
        {
            // The value is cast without a check, so a null or non-Color value throws.
            Color color = (Color)value;
            float[] rgbValues = new float[] { color.ScR, color.ScG, color.ScB };

            float max = Math.Max(rgbValues[0], Math.Max(rgbValues[1], rgbValues[2]));
            float min = Math.Min(rgbValues[0], Math.Min(rgbValues[1], rgbValues[2]));

            float[] ARGB = new float[3];

            if (max == min)
                return Binding.DoNothing;

            // The largest channel becomes 1, the smallest 0, and the middle one is rescaled to (v
            // − min)/(max − min). This keeps the hue at full saturation and brightness: (0.2, 0.6,
            // 0.4) becomes (0, 1, 0.5). Alpha is forced to 1.
            for (int i = 0; i < 3; i++)
            {
                if (rgbValues[i] == max)
                {
                    ARGB[i] = 1;
                }
                else if (rgbValues[i] == min)
                {
                    ARGB[i] = 0;
                }
                else
                    ARGB[i] = (rgbValues[i] - min) / (max - min);

            }

            return Color.FromScRgb(1, ARGB[0], ARGB[1], ARGB[2]);
        }

        public object ConvertBack(object value, Type typeTarget, object param, CultureInfo culture)
        {

            throw new NotImplementedException();
        }
    }

    //Converts an enum value to a boolean telling whether it matches the parameter
    public class CEnumToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// The parameter names an enum member. Enum.Parse throws ArgumentException if the text is
        /// not a member of the value's enum type.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string enumString = parameter as string;
            if (enumString == null)
                return DependencyProperty.UnsetValue;

            //Check that the value is a part of the enum
            if (!Enum.IsDefined(value.GetType(), value))
            {
                return DependencyProperty.UnsetValue;
            }

            //Find the enum that is associated to the parameter and value
            object enumValue = Enum.Parse(value.GetType(), enumString);

            //checks if the enum equals the value 
            return enumValue.Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string enumString = parameter as string;
            if (enumString != null)
            {
                if (value != null)
                {
                    // Only true maps back to the named member. False leaves the source unchanged,
                    // so of several controls bound this way only the one turning true writes.
                    bool useValue = (bool)value;
                    if (!useValue)
                        return Binding.DoNothing;
                    return Enum.Parse(targetType, enumString);
                }
                else
                    return Binding.DoNothing;
            }
            return DependencyProperty.UnsetValue;
        }
    }
    public class CEnumToBooleanMultiConverter : IMultiValueConverter
    {
        /// <summary>
        /// Expects the enum value first and a member name second. The result is true when every bit
        /// of the named member is set in the value: value 6 (binary 110) and a member of 2 give
        /// true. A member equal to 0 always gives true.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null) return Binding.DoNothing;
            if (values.Length != 2) return Binding.DoNothing;

            string enumString = values[1] as string;
            if (enumString == null)
                return DependencyProperty.UnsetValue;

            //Check that the binding is correct
            if (values[0] == DependencyProperty.UnsetValue)
                return Binding.DoNothing;

            //Find the enum that is associated to the parameter and value
            Enum comparisonEnum = Enum.Parse(values[0].GetType(), enumString) as Enum;
            // Convert.ToInt32 throws OverflowException for enum values outside the int range.
            int enumInt = System.Convert.ToInt32(comparisonEnum);
            int dp = System.Convert.ToInt32(values[0]);


            return ((dp & enumInt) == enumInt);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
