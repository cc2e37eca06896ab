using System;
using System.Collections.Generic;
using System.Globalization;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisCommonTools3
{
    /// <summary>
    /// Calculations the compiled device databases use for values, defaults and visibility. Unlike
    /// CEdit's Math* actions (which write into argument 0), the value functions here return their
    /// result as text (invariant culture).
    /// </summary>
    public static class CMath
    {
        private static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        /// <summary>Args[0] + Args[1] + ...</summary>
        public static string MathADD(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fSum = 0;
            foreach (ITreeItem item in a_params)
                fSum += item.doubleValue;
            return fSum.ToString(INV);
        }

        /// <summary>Args[0] - Args[1] - ...</summary>
        public static string MathSUB(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fResult = a_params[0].doubleValue;
            for (int i = 1; i < a_params.Count; i++)
                fResult -= a_params[i].doubleValue;
            return fResult.ToString(INV);
        }

        /// <summary>Args[0] / Args[1] / ...</summary>
        public static string MathDIV(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fResult = a_params[0].doubleValue;
            for (int i = 1; i < a_params.Count; i++)
                fResult /= a_params[i].doubleValue;
            return fResult.ToString(INV);
        }

        /// <summary>Args[0] limited to Args[1]..Args[2].</summary>
        public static string MathLimit(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fValue = a_params[0].doubleValue;
            double fMin = a_params[1].doubleValue;
            double fMax = a_params[2].doubleValue;
            return Math.Max(fMin, Math.Min(fMax, fValue)).ToString(INV);
        }

        /// <summary>
        /// Action after an edit: Args[0] the edited value, Args[1] n targets, then n targets, then
        /// Args[2+n] m and m rows (value, n target values): the targets get the values of the row
        /// whose value equals the edited one (no row: targets unchanged).
        /// </summary>
        public static IActionResult MathSETEx(IList<ITreeItem> a_params, IApplicationInfo a_info, IList<IDelayedOperation> a_delayedOperations)
        {
            string strValue = a_params[0].Value;
            int nTargets = a_params[1].intValue;
            int nIndex = 2 + nTargets;
            int nRows = a_params[nIndex].intValue;
            nIndex++;
            for (int row = 0; row < nRows; row++)
            {
                bool bMatch = CConvert.sameValue(a_params[nIndex].Value, strValue);
                nIndex++;
                if (bMatch)
                {
                    for (int t = 0; t < nTargets; t++)
                        a_params[2 + t].Value = a_params[nIndex + t].Value;
                    break;
                }
                nIndex += nTargets;
            }
            return new CSimpleActionResult(true);
        }

        /// <summary>
        /// A directory is visible if one of its children (the arguments) is visible.
        /// </summary>
        public static bool visibleIfChildVisible(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            foreach (ITreeItem child in a_params)
            {
                if ((child.treeItemFlags & TTreeItemFlags.Visible) == TTreeItemFlags.Visible)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Args[0] value, Args[1] offset, Args[2] n, then n pairs (from, to): value + offset, mapped
        /// through the pairs when one matches.
        /// </summary>
        public static string getParameterValueWithOffsetAndMapping(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fValue = a_params[0].doubleValue + (a_params.Count > 1 ? a_params[1].doubleValue : 0);
            int nPairs = a_params.Count > 2 ? a_params[2].intValue : 0;
            for (int i = 0; i < nPairs; i++)
            {
                if (a_params[3 + 2 * i].doubleValue == fValue)
                    return a_params[4 + 2 * i].Value;
            }
            return fValue.ToString(INV);
        }

        /// <summary>
        /// Args[0] value, Args[1] n, then n pairs (upper limit, icon id), Args[2+2n] (optional)
        /// icon id above all limits: the icon of the first limit the value does not exceed.
        /// </summary>
        public static string getIconID(IList<ITreeItem> a_params, IApplicationInfo a_info)
        {
            double fValue = a_params[0].doubleValue;
            int nPairs = a_params[1].intValue;
            for (int i = 0; i < nPairs; i++)
            {
                if (fValue <= a_params[2 + 2 * i].doubleValue)
                    return a_params[3 + 2 * i].Value;
            }
            int nLast = 2 + 2 * nPairs;
            return a_params.Count > nLast ? a_params[nLast].Value : "-1";
        }
    }
}
