/*
 * Lets the user edit the visible window of a CAxeCore with two sliders, one for the lower bound
 * and one for the upper bound. Edits are written into the shared axe core as the sliders move.
 * Before each write, both sliders are re-limited so their values stay at least minimumRange apart.
 * The constructor saves the starting minimum and range, and these are written back when the window
 * closes without a true DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.DraveNiaWPF
{
    /// <summary>
    /// Interaction logic for CEditAxeCoreDlg.xaml
    /// </summary>
    public partial class CEditAxeCoreDlg : Window
    {
        public CAxeCore axeCore { get; private set; }
        /// <summary>
        /// Stays false until the constructor has finished setting slider limits and values, so
        /// slider change callbacks during setup do not write into the axe core.
        /// </summary>
        private bool m_bInit = false;
        private double m_fOldMin;
        private double m_fOldRange;

        public CEditAxeCoreDlg(CWPFLanguageResourceManager a_rm, CAxeCore a_axeCore)
        {
            InitializeComponent();

            this.axeCore = a_axeCore;

            a_rm.translateControl(this);

            // Saved so Window_Closed can restore the axe core if the dialog is not confirmed.
            m_fOldMin = axeCore.currentMin;
            m_fOldRange = axeCore.currentRange;

            // Shows enough decimals to resolve minimumRange. For example, 0.01 gives 2, 0.05 gives
            // ceil(1.30) = 2, and 100 gives -2, which is clamped to 0.
            int nDecimalPlaces = (int)Math.Ceiling(-Math.Log10(axeCore.minimumRange));
            if (nDecimalPlaces < 0)
            {
                nDecimalPlaces = 0;
            }

            m_ctrlMinSlider.decimalPlaces = nDecimalPlaces;
            m_ctrlMaxSlider.decimalPlaces = nDecimalPlaces;

            m_ctrlMinSlider.Minimum = axeCore.absoluteMin;
            m_ctrlMinSlider.Maximum = axeCore.absoluteMax;
            m_ctrlMaxSlider.Minimum = axeCore.absoluteMin;
            m_ctrlMaxSlider.Maximum = axeCore.absoluteMax;

            m_ctrlMinSlider.Value = axeCore.currentMin;
            m_ctrlMaxSlider.Value = axeCore.currentMax;

            updateRanges();

            m_bInit = true;
        }

        private void m_ctrlMinSlider_valueChangedEvent(object sender, EventArgs e)
        {
            updateAxeValues();
        }

        private void m_ctrlMaxSlider_valueChangedEvent(object sender, EventArgs e)
        {
            updateAxeValues();
        }

        private void updateAxeValues()
        {
            if (!m_bInit)
            {
                return;
            }

            updateRanges();

            // Slider values are clamped against the limits just set by updateRanges, and the
            // minimum is also kept at or above absoluteMin.
            double fMinCurrent = m_ctrlMinSlider.Value;
            if (fMinCurrent > m_ctrlMinSlider.Maximum)
            {
                fMinCurrent = m_ctrlMinSlider.Maximum;
            }
            axeCore.currentMin = Math.Max(fMinCurrent, axeCore.absoluteMin);

            double fMaxCurrent = m_ctrlMaxSlider.Value;
            if (fMaxCurrent < m_ctrlMaxSlider.Minimum)
            {
                fMaxCurrent = m_ctrlMaxSlider.Minimum;
            }
            // Uses the minimum just stored, so a minimum of 2 and a max slider at 8 give a range
            // of 6, capped at absoluteRange.
            axeCore.currentRange = Math.Min(fMaxCurrent - axeCore.currentMin, axeCore.absoluteRange);
        }

        /// <summary>
        /// Keeps the two values minimumRange apart. With the max slider at 10 and minimumRange 1,
        /// the min slider cannot exceed 9; with the min slider at 3, the max slider cannot go below
        /// 4.
        /// </summary>
        private void updateRanges()
        {
            m_ctrlMinSlider.Minimum = axeCore.absoluteMin;
            m_ctrlMinSlider.Maximum = m_ctrlMaxSlider.Value - axeCore.minimumRange;

            m_ctrlMaxSlider.Minimum = m_ctrlMinSlider.Value + axeCore.minimumRange;
            m_ctrlMaxSlider.Maximum = axeCore.absoluteMax;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Covers both false and null, so any close that is not a confirmed result undoes the
            // live edits.
            if (DialogResult != true)
            {
                axeCore.currentMin = m_fOldMin;
                axeCore.currentRange = m_fOldRange;
            }
        }
    }
}
