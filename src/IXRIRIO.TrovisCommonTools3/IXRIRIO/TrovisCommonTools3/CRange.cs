using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisCommonTools3
{
    /// <summary>
    /// Ranges ("min..max") and option lists the compiled device databases compute.
    /// </summary>
    public static class CRange
    {
        private static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        /// <summary>
        /// Args[0] current value, Args[1] min, Args[2] max: "min..max", widened so that it holds
        /// the current value (a slider must be able to show a value outside its normal range).
        /// </summary>
        public static string extendRangeToCurrentValue(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fValue = a_params[0].doubleValue;
            double fMin = Math.Min(a_params[1].doubleValue, fValue);
            double fMax = Math.Max(a_params[2].doubleValue, fValue);
            return fMin.ToString(INV) + ".." + fMax.ToString(INV);
        }

        /// <summary>
        /// The options a combo parameter offers: Args[0] the deciding value, Args[1] n, then n rows
        /// (value, options): the options ("0;1;3") of the row whose value matches; Args[2+2n]
        /// (optional) the options when no row matches, else the parameter's full range ("").
        /// </summary>
        public static string getRangeOption(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            string strValue = a_params[0].Value;
            int nRows = a_params[1].intValue;
            for (int i = 0; i < nRows; i++)
            {
                if (CConvert.sameValue(a_params[2 + 2 * i].Value, strValue))
                    return a_params[3 + 2 * i].Value;
            }
            int nDefault = 2 + 2 * nRows;
            return a_params.Count > nDefault ? a_params[nDefault].Value : "";
        }
    }
}
