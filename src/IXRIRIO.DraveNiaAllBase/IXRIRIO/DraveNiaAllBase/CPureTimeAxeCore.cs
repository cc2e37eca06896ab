/*
 * Specializes the axe core for time values measured in seconds. It supplies its own fraction list
 * to the base scale search and accepts only certain fraction indexes, depending on the size of the
 * candidate step. It prints values as [days.]hh:mm:ss text with optional fractional seconds
 * instead of a plain number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.DraveNiaAllBase
{
    public class CPureTimeAxeCore : CPureAxeCore
    {
        /// <summary>
        /// The base scale search walks these entries by index, so the index sets below refer to
        /// positions in this array and must change along with it.
        /// </summary>
        private static readonly double[] TIME_FRACTIONS = new[]{0.1, 0.108, 0.15, 0.18, 0.2, 0.216, 0.3, 0.36, 0.432, 0.5, 0.6, 0.864, 0.72, 1};
        private static readonly int[] DAYS_INDEXES = new[]{5, 8, 11};
        private static readonly int[] HOURES_INDEXES = new[]{3, 7, 12};
        private static readonly int[] MINUTES_INDEXES = new[]{2, 6, 10};
        private static readonly int[] SECONDS_INDEXES = new[]{0, 4, 9, 13};
        
        public CPureTimeAxeCore() : base()
        {
        }

        public CPureTimeAxeCore(CPureAxeCore a_AxeCoreToClone)
            : base(a_AxeCoreToClone)
        {
        }

        public override IList<double> getFractions()
        {
            return TIME_FRACTIONS;
        }

        public override bool isFractionRecommended(double a_fScale, int a_nFractionNr)
        {
            // Each later check reassigns the set, so the largest exceeded threshold wins; for
            // example, a_fScale 1000 exceeds 10 and 600 but not 8640, so only indexes 3, 7 and 12
            // are accepted.
            int[] acceptedFractions = SECONDS_INDEXES;

            if (a_fScale> 10e0)
            {
                acceptedFractions = MINUTES_INDEXES;
            }

            if (a_fScale > 600)
            {
                acceptedFractions = HOURES_INDEXES;
            }

            if (a_fScale > 8640)
            {
                acceptedFractions = DAYS_INDEXES;
            }

            return acceptedFractions.Contains(a_nFractionNr);
        }

        /// <summary>
        /// convert a value into a time string
        /// </summary>
        /// <param name="a_fValue">the value</param>
        /// <param name="a_strFormat">the format string as wanted</param>
        /// <returns>a time string which contains days, hours,min,sec and mill</returns>
        public override string getNumberStringWithFormat(double a_fValue, string a_strFormat)
        {
            // The cast to long truncates toward zero, and TimeSpan counts ticks of 100
            // nanoseconds, so a_fValue is read as seconds.
            long newDotNetTime = (long)(a_fValue * 1E+7);//1E+7=10^7
            TimeSpan dotNetSpan = new TimeSpan(newDotNetTime);
            var strTime = "";
            if (dotNetSpan < TimeSpan.Zero)
            {
                strTime = "-";
                dotNetSpan = dotNetSpan.Duration();
            }
            // The day prefix appears only for whole days; a negative span gets one leading sign.
            if (dotNetSpan.Days > 0)
            {
                strTime += dotNetSpan.Days + ".";
            }
            strTime = strTime + dotNetSpan.Hours.ToString("00") + ":"
                + dotNetSpan.Minutes.ToString("00") + ":"
                + dotNetSpan.Seconds.ToString("00");
            // The number of format characters after a dot that is not the first character chooses
            // tenths, hundredths or full milliseconds; for example, -90061.5 with "0.0" gives
            // "-1.01:01:01.5".
            if (a_strFormat.IndexOf('.') > 0)
            {
                var nMiliStringLenth = a_strFormat.Length - a_strFormat.IndexOf('.') - 1;
                if (nMiliStringLenth == 1)
                {
                    strTime += "." + (dotNetSpan.Milliseconds / 100).ToString("0");
                }
                else if (nMiliStringLenth == 2)
                {
                    strTime += "." + (dotNetSpan.Milliseconds / 10).ToString("00");
                }
                else
                {
                    strTime += "." + dotNetSpan.Milliseconds.ToString("000");
                }
            }
            return strTime;
        }

    }
}
