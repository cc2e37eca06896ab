/*
 * Converts colors to and from strings and between RGB and HSV, and builds cached animated
 * highlight brushes. Accepted strings are "0xAARRGGBB", a hex or decimal integer with red in the
 * low byte, or anything the standard Color converter takes. getStringFromColor writes the first
 * form, which colorFromString reads back, and getOrCreateFlashingBrush uses the HSV pair to derive
 * a paler, brighter shade.
 */
namespace IXRIRIO.CommonWPFControls;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows.Media.Animation;

public static class CColorHelper
{
    public static Color colorFromString(string a_strValue)
    {
        int value = 0;
        // A ten-character "0x" string is read as AARRGGBB; any other length becomes a hex integer
        // with red in the lowest byte and full opacity, so "0x0000FF" yields pure red.
        if (a_strValue.ToLowerInvariant().StartsWith("0x", StringComparison.Ordinal))
        {
            if (a_strValue.Length == 10)
            {
                return Color.FromArgb(Convert.ToByte(a_strValue.Substring(2, 2), 16), Convert.ToByte(a_strValue.Substring(4, 2), 16), Convert.ToByte(a_strValue.Substring(6, 2), 16), Convert.ToByte(a_strValue.Substring(8, 2), 16));
            }
            else
            {
                value = Convert.ToInt32(a_strValue.Substring(2), 16);
                return Color.FromArgb(0xFF, (byte)(value & 0xFF), (byte)((value >> 8) & 0xFF), (byte)((value >> 16) & 0xFF));
            }
        }

        // The round-trip compare accepts only a plain decimal integer, so "255" gives opaque red
        // while text such as "Red" or "#FF0000" falls through to the standard converter.
        _ = Int32.TryParse(a_strValue, out value);
        if (a_strValue == value.ToString())
        {
            return Color.FromArgb(0xFF, (byte)(value & 0xFF), (byte)((value >> 8) & 0xFF), (byte)((value >> 16) & 0xFF));
        }

        // fallback to parsing the string directly
        return (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFrom(a_strValue)!;
    }

    public static string getStringFromColor(Color a_color)
    {
        return "0x" + a_color.A.ToString("X2") + a_color.R.ToString("X2") + a_color.G.ToString("X2") + a_color.B.ToString("X2");
    }

    private static double min(double a_f1, double a_f2, double a_f3)
    {
        return Math.Min(a_f1, Math.Min(a_f2, a_f3));
    }

    private static double max(double a_f1, double a_f2, double a_f3)
    {
        return Math.Max(a_f1, Math.Max(a_f2, a_f3));
    }

    /// <summary>
    /// All outputs lie in 0..1, with hue as a fraction of the full circle. Pure green gives a red
    /// and blue delta of 2/3 each, so H=1/3, S=1, V=1; a gray has zero delta and gets H=S=0.
    /// </summary>
    public static void getHSVFromColor(Color a_color, out double a_fH, out double a_fS, out double a_fV)
    {
        double fRed = a_color.R / 255.0;
        double fGreen = a_color.G / 255.0;
        double fBlue = a_color.B / 255.0;

        double fMin = min(fRed, fGreen, fBlue);
        double fMax = max(fRed, fGreen, fBlue);
        double fDelta = fMax - fMin;

        a_fV = fMax;

        if (fDelta == 0)
        {
            a_fH = 0;
            a_fS = 0;
        }
        else
        {
            a_fS = fDelta / fMax;

            double fDeltaRed = ((fMax - fRed) / 6.0 + fDelta / 2.0) / fDelta;
            double fDeltaGreen = ((fMax - fGreen) / 6.0 + fDelta / 2.0) / fDelta;
            double fDeltaBlue = ((fMax - fBlue) / 6.0 + fDelta / 2.0) / fDelta;

            if (fRed == fMax)
            {
                a_fH = fDeltaBlue - fDeltaGreen;
            }
            else if (fGreen == fMax)
            {
                a_fH = (1.0 / 3.0) + fDeltaRed - fDeltaBlue;
            }
            else // blue == fMax
            {
                a_fH = (2.0 / 3.0) + fDeltaGreen - fDeltaRed;
            }

            if (a_fH < 0) 
            { 
                a_fH += 1.0;
            }

            if (a_fH > 1) 
            { 
                a_fH -= 1.0;
            }
        }
    }

    /// <summary>
    /// Expects H, S and V in 0..1; H=1 wraps to sector 0. For H=1/3, S=1, V=1 the sector is 2 with
    /// fraction 0, so p=t=0 and the result is pure green. Channels are truncated, so 0.5*255
    /// becomes 127, and alpha is always opaque.
    /// </summary>
    public static Color getColorFromHSV(double a_fH, double a_fS, double a_fV)
    {
        double fRed, fGreen, fBlue;

        if (a_fS == 0)
        {
            fRed = a_fV * 255;
            fGreen = a_fV * 255;
            fBlue = a_fV * 255;
        }
        else
        {
            double fVarH = a_fH * 6.0;

            if (fVarH >= 6.0) 
            { 
                fVarH = 0;
            }

            int nWhole = (int)(fVarH);
            double fFractionalPart = fVarH - nWhole;
            double p = a_fV * (1.0 - a_fS);
            double q = a_fV * (1.0 - a_fS * (fFractionalPart));
            double t = a_fV * (1.0 - a_fS * (1.0 - (fFractionalPart)));

            double fR, fG, fB;

            switch (nWhole)
            {
            case 0:
                fR = a_fV;
                fG = t;
                fB = p;
                break;

            case 1:
                fR = q;
                fG = a_fV;
                fB = p;
                break;

            case 2:
                fR = p;
                fG = a_fV;
                fB = t;
                break;

            case 3:
                fR = p;
                fG = q;
                fB = a_fV;
                break;

            case 4:
                fR = t;
                fG = p;
                fB = a_fV;
                break;

            default:        // rgb from 4 to 5
                fR = a_fV;
                fG = p;
                fB = q;
                break;
            }

            fRed = fR * 255;
            fGreen = fG * 255;
            fBlue = fB * 255;
        }

        return Color.FromArgb(0xFF, (byte)(fRed), (byte)(fGreen), (byte)(fBlue));
    }

    /// <summary>
    /// Gets a brush which slowly changes close to the given color.
    /// </summary>
    public static Brush getOrCreateFlashingBrush(Color a_color)
    {
        // Brushes are cached per color for the process lifetime, so an equal color gets the same
        // animated instance back.
        if (m_flashingBrushCacheDict.ContainsKey(a_color))
        {
            return m_flashingBrushCacheDict[a_color];
        }

        double fRed, fGreen, fBlue;
        // Despite their names these hold hue, saturation and value.
        getHSVFromColor(a_color, out fRed, out fGreen, out fBlue);

        // Brightness rises to 0.9, or to 1 if already at least 0.9, and saturation is quartered;
        // S=0.8, V=0.5 becomes S=0.2, V=0.9, a paler, brighter shade that keeps the original
        // alpha.
        if (fBlue < 0.9)
        {
            fBlue = 0.9;
        }
        else
        {
            fBlue = 1;
        }

        fGreen /= 4;
        Color color2 = getColorFromHSV(fRed, fGreen, fBlue);
        color2.A = a_color.A;

        // The highlight stop and its neighbours start at or below offset 0, so the brush first
        // shows the plain color.
        LinearGradientBrush brush = new LinearGradientBrush(new GradientStopCollection(new[] {
            new GradientStop(a_color, -0.2),
            new GradientStop(a_color, -0.2),
            new GradientStop(color2, -0.1),
            new GradientStop(a_color, 0.0),
            new GradientStop(a_color,1.2),
            }));

        // Each moving stop advances by 1.5 over two seconds with full acceleration and restarts
        // forever, sweeping the highlight band across the brush.
        DoubleAnimation offsetBy1 = new DoubleAnimation() { By = 1.5, RepeatBehavior = RepeatBehavior.Forever, Duration = new TimeSpan(0, 0, 2), AccelerationRatio = 1 };
        DoubleAnimation offsetBy2 = new DoubleAnimation() { By = 1.5, RepeatBehavior = RepeatBehavior.Forever, Duration = new TimeSpan(0, 0, 2), AccelerationRatio = 1 };
        DoubleAnimation offsetBy3 = new DoubleAnimation() { By = 1.5, RepeatBehavior = RepeatBehavior.Forever, Duration = new TimeSpan(0, 0, 2), AccelerationRatio = 1 };

        brush.GradientStops[1].BeginAnimation(GradientStop.OffsetProperty, offsetBy1);
        brush.GradientStops[2].BeginAnimation(GradientStop.OffsetProperty, offsetBy2);
        brush.GradientStops[3].BeginAnimation(GradientStop.OffsetProperty, offsetBy3);

        m_flashingBrushCacheDict.Add(a_color, brush);

        return brush;
    }

    static Dictionary<Color, Brush> m_flashingBrushCacheDict = new Dictionary<Color, Brush>();
}
