using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
    /// <summary>
    /// Vertical counterpart of CFixedXAxe: an axis whose labels are the fixed item strings of a
    /// CPureFixedAxeCore, one scale mark per stepWidth (used by the data logger SIF for combo
    /// parameters, whose values are the item indices).
    /// </summary>
    public class CFixedYAxe : CYAxe
    {
        public CFixedYAxe(CAxeCore a_axeCore)
            : base(a_axeCore)
        {
        }

        public CFixedYAxe(string[] a_strItems, double a_fStepWidth)
            : base(CAxeCore.createFromIAxeCore(new CPureFixedAxeCore(a_strItems, a_fStepWidth)))
        {
        }

        private CPureFixedAxeCore fixedCore
        {
            get { return axeCore.pureAxeCore as CPureFixedAxeCore; }
        }

        protected override int scale(double a_fHeight, bool a_bApplyScales)
        {
            if (fixedCore == null)
                return base.scale(a_fHeight, a_bApplyScales);

            double fStep = fixedCore.stepWidth;
            List<double> fNewScales = new List<double>();
            for (double fValue = Math.Ceiling(axeCore.currentMin / fStep) * fStep; fValue <= axeCore.currentMax + axeCore.currentPrecition; fValue += fStep)
                fNewScales.Add(fValue);

            if (a_bApplyScales)
                axeCore.applyNewScaleListIfDifferent(fNewScales);
            return Math.Max(fNewScales.Count, 2);
        }

        protected override double calcutateWidth(int nMaxScaleCount)
        {
            double fWidth = base.calcutateWidth(nMaxScaleCount);
            if (fixedCore == null)
                return fWidth;

            Typeface typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
            foreach (string strItem in fixedCore.items)
            {
                FormattedText formattedText = new CFormattedTextEx(this, strItem, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, FontSize, Foreground);
                fWidth = Math.Max(fWidth, HALF_Y_MARK_WIDTH * 2 + formattedText.Width + TEXT_MARGIN_X * 2);
            }
            return fWidth;
        }
    }
}
