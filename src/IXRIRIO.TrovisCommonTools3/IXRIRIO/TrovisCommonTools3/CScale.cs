/*
 * Computes evenly spaced axis tick values that cover a minimum to maximum range with no more than
 * a requested count. It tries the caller's step factors in order, multiplying them by ten after
 * each full pass, until the count fits. The out parameter receives a numeric format string with as
 * many decimals as the chosen step's fractional part shows.
 */
using System;

namespace IXRIRIO.TrovisCommonTools3
{
  public class CScale
  {
    [IXRIRIO.CoreObjects.AdditionalPresentation(IXRIRIO.CoreObjects.TApplicationServices.NoUI)]
    public static double[] calculateScale(double a_fMin, double a_fMax, int a_nMaxValues,
      double a_fPresition, double[] a_fScales, out string a_strFormatString)
    {
      if (a_nMaxValues < 2)
      {
        throw new ArgumentException("Es müssen mind. 2 Werte erzeugt werden !");
      }

      double d = a_fMax - a_fMin;
      if ((Math.Sign(a_fMax) > 0) && (Math.Sign(a_fMin) < 0) && (a_nMaxValues < 3))
      {
        throw new ArgumentException("Es müssen mind 3 Werte angegeben werden, wenn über 0 gegangen wird.");
      }

      if (d <= 0)
      {
        throw new ArgumentException("Maximum muss größer als Minimum sein.");
      }

      int n = (int)Math.Floor(Math.Log10(d - a_fPresition));

      double fDelta = 0;
      double fOffset = d / ((Math.Pow(10, n) * (a_nMaxValues - 1)));

      int nIndex = 0;

      double fBase = Math.Pow(10, Math.Floor(Math.Log10(fOffset)));

      double fValues = int.MaxValue;

      double fStart = a_fMin;

      // Example: min 0, max 100, at most 6 values, precision 0.001, factors {1, 2, 5}. Here n is 1
      // and fBase is 1, so a step of 10 gives 11 values and a step of 20 gives 6 values (0 to
      // 100); a_fScales needs at least one entry.
      while (fValues > a_nMaxValues)
      {
        double fNewScale = a_fScales[nIndex] * fBase;

        nIndex++;
        if (nIndex == a_fScales.Length)
        {
          nIndex = 0;
          fBase *= 10;
        }
        fDelta = fNewScale * Math.Pow(10, n);
        double fNewStart = Math.Floor(a_fMin / fDelta) * fDelta;
        fStart = a_fMin;
        if (Math.Abs(fNewStart - a_fMin) > a_fPresition)
        {
          fStart = fNewStart;
        }

        fValues = (int)Math.Ceiling((a_fMax - fStart) / fDelta - a_fPresition) + 1;
      }

      double[] scaleValues = new double[(int)fValues];
      for (int i = 0; i < fValues; i++)
      {
        scaleValues[i] = fStart + fDelta * i;
      }

      int nNumberOfDecimal = 0;

      // The step's fractional part decides the decimals: a step of 0.25 prints as "0.25", which
      // gives 2 decimals once the "0." prefix is subtracted, so the format becomes "0.00".
      string strOffset = Math.Abs(((int)fDelta) - fDelta).ToString("0.#################");

      if (strOffset.Length > 2)
      {
        nNumberOfDecimal = strOffset.Length - 2;
      }

      a_strFormatString = "0";
      if (nNumberOfDecimal > 0)
      {
        a_strFormatString += "." + new string('0', nNumberOfDecimal);
      }

      return scaleValues;

    }
  }
}
