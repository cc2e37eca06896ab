using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.DraveNiaAllBase
{
    /// <summary>
    /// The axis model: range, zoom limits, scales and number formatting. Implemented by the pure model
    /// (CPureAxeCore) and by the UI wrappers that delegate to it (DraveNiaWPF/GarraRo CAxeCore).
    /// </summary>
    public interface IAxeCore
    {
        event PropertyChangedEventHandler axePropertyChanged;

        double currentPrecition { get; }
        bool isAnimated { get; set; }
        double scrollMax { get; }
        double absoluteMin { get; set; }
        double absoluteRange { get; set; }
        double absoluteMax { get; }
        double currentMin { get; set; }
        double currentRange { get; set; }
        double currentMax { get; }
        double defaultMin { get; set; }
        double defaultRange { get; set; }
        double minimumRange { get; set; }
        bool absoluteScaleValues { get; set; }
        IList<double> calculatedScales { get; }
        bool inverseScreenDirection { get; set; }
        string axeName { get; set; }
        string axeUnit { get; set; }
        int currentScalesCount { get; }
        int maxScalesCount { get; set; }

        void setToDefault();
        IAxeCore clone();
        double convertValueToScreenValue(double a_fValue, double a_fScreenExtend);
        double convertScreenValueToValue(double a_fScreenValue, double a_fScreenExtend);
        bool applyNewScaleListIfDifferent(IList<double> a_newScales);
        double calculateScale(int a_nMaxScales, double a_fRange, out int a_nFractionNr, out int a_nScalesCount);
        List<double> getScalesArray(int a_nScaleCount, double a_fMin, double a_fRange, double a_fIntervall);
        IList<double> getFractions();
        bool isFractionRecommended(double a_fScale, int a_nFractionNr);
        bool calculateCurrentScale(int a_nMaxValues, bool a_bApplyNewScales);
        int getCommaCountForValue(double a_fValue);
        int getCommaCountForScreenSize(double a_fScreenSize);
        string getFormatString(int a_nCommaCount);
        string getFixedFormatNumber(double a_fValue, string a_strFixedFormat);
        string getLongestFormatString(int a_nMaxValues);
        string getScaleNumberString(double a_fValue);
        string getMarkNumberString(double a_fValue, double a_fScreenSize);
        string getMaxLengthNumberString(double a_fValue, int a_nMaxValues);
        string getNumberStringWithFormat(double a_fValue, string a_strFormat);
    }
}
