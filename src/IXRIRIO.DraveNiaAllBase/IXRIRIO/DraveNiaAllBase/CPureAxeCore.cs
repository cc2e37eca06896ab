using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;


namespace IXRIRIO.DraveNiaAllBase
{
    /// <summary>
    /// the c# implementation of the AxeCore with all needed functions for calculating, converting etc.
    /// </summary>
    public class CPureAxeCore : IAxeCore
    {
        public event PropertyChangedEventHandler axePropertyChanged = delegate { };

        //array to save the fraction values which are recommended to use
        protected static readonly double[] FRACTIONS = new double[] { 0.1, 0.2, 0.25, 0.5, 1 };

        #region Membervariables

        //are the values changed constantly by the scrolling of the graph?       
        private bool m_bIsAnimated;

        //the max value for the scroll in the graph
        private double m_fScrollMax;

        #region values for an axe

        //the absolute min value for an axe
        private double m_fAbsoluteMin;

        //the absolute range for the axe
        private double m_fAbsoluteRange = 100;

        //the minimum value for the actual range
        private double m_fCurrentMin;

        //the actual range
        private double m_fCurrentRange = 100;

        //the defaultValue for the min, 
        //for example the default setting of a graph while opening
        private double m_fDefaultMin = double.NaN;

        //the default range to use
        private double m_fDefaultRange = double.NaN;

        //the minimum we want to display
        private double m_fMinimumRange = 1;

        //for calculating the exact scalepositions we need this values
        private IList<double> m_calculatedScales = new ObservableCollection<double>();
        private string m_strAxeName = "";
        private string m_strAxeUnit = "";
        private int m_nCurrentScalesCount;
        private int m_nMaxScalesCount = int.MaxValue;

        //the number format used for the scale strings
        protected string m_strCurrentAxeScaleFormat;
        #endregion //values for an axe

        private bool m_bAbsoluteScaleValues;

        #endregion //Membervariables

        #region Construction

        /// <summary>
        /// Default constructor for CPureAxeCore
        /// </summary>
        public CPureAxeCore()
        {
        }

        /// <summary>
        /// Copy constructor for CPureAxeCore
        /// </summary>
        /// <param name="a_AxeCoreToClone">the axecore which should be copied</param>
        public CPureAxeCore(CPureAxeCore a_AxeCoreToClone)
        {
            this.absoluteMin = a_AxeCoreToClone.absoluteMin;
            this.absoluteRange = a_AxeCoreToClone.absoluteRange;
            this.currentMin = a_AxeCoreToClone.currentMin;
            this.currentRange = a_AxeCoreToClone.currentRange;
            this.minimumRange = a_AxeCoreToClone.minimumRange;
            this.defaultMin = a_AxeCoreToClone.defaultMin;
            this.defaultRange = a_AxeCoreToClone.defaultRange;
            this.axeName = a_AxeCoreToClone.axeName;
            this.axeUnit = a_AxeCoreToClone.axeUnit;
            this.inverseScreenDirection = a_AxeCoreToClone.inverseScreenDirection;
        }

       

        #endregion //Construction

        public double currentPrecition
        {
            get
            {
                // Example: absoluteRange 123.4 gives Ceiling(Log10) = 3, so the precision is
                // 10^-(12-3) = 1e-9; the tolerance grows with the absolute range so comparisons
                // keep about 12 significant digits.
                int nCommaOnAbsoluteRange = (int)Math.Ceiling(Math.Log10(absoluteRange));
                int nCurrentPrecition = 12 - nCommaOnAbsoluteRange;
                return Math.Pow(10, -nCurrentPrecition);
            }
        }
        /// <summary>
        /// set the member variable to newValue, if the variable is changed by this function it invokes the changed event
        /// </summary>
        /// <param name="a_member">the member variable</param>
        /// <param name="a_NewValue">the new value</param>
        /// <param name="a_strMemberName">the name of the member varaible as string</param>
        /// <returns>true if changed, else false</returns>
        private bool setNewValue(ref bool a_member, bool a_NewValue, string a_strMemberName)
        {
            // The event is raised only on a real change, so setting an equal value never notifies
            // listeners.
            if (a_member != a_NewValue)
            {
                a_member = a_NewValue;

                axePropertyChanged(this, new PropertyChangedEventArgs(a_strMemberName));
                return true;
            }
            return false;
        }
      
        /// <summary>
        /// set the member variable to newValue, if the variable is changed by this function it invokes the changed event
        /// </summary>
        /// <param name="a_member">the member variable</param>
        /// <param name="a_NewValue">the new value</param>
        /// <param name="a_strMemberName">the name of the member varaible as string</param>
        /// <returns>true if changed, else false</returns>
        private bool setNewValue(ref string a_member, string a_NewValue, string a_strMemberName)
        {
            if (a_member != a_NewValue)
            {
                a_member = a_NewValue;

                axePropertyChanged(this, new PropertyChangedEventArgs(a_strMemberName));
                return true;
            }
            return false;
        }
      

        /// <summary>
        /// set the member variable to newValue, if the variable is changed by this function it invokes the changed event
        /// </summary>
        /// <param name="a_member">the member variable</param>
        /// <param name="a_NewValue">the new value</param>
        /// <param name="a_strMemberName">the name of the member varaible as string</param>
        /// <returns>true if changed, else false</returns>
        private bool setNewValue(ref double a_member, double a_NewValue, string a_strMemberName)
        {
            // NaN never equals itself, so assigning NaN to a field that already holds NaN still
            // raises the event every time.
            if (a_member != a_NewValue)
            {
                a_member = a_NewValue;

                axePropertyChanged(this, new PropertyChangedEventArgs(a_strMemberName));
                return true;
            }
            return false;
        }

        #region properties

        /// <summary>
        /// indicates if the axecore is animated, means that the properties currentMin,currentRange are changed constantly
        /// </summary>
        public bool isAnimated
        {
            get { return m_bIsAnimated; }
            set
            {
                setNewValue(ref m_bIsAnimated, value, "isAnimated");
            }
        }


        /// <summary>
        /// gets the maximum scroll value
        /// <remarks>scrollMax = absoluteMax - currentRange</remarks>
        /// </summary>
        public double scrollMax
        {
            get { return m_fScrollMax; }
            private set
            {
                setNewValue(ref m_fScrollMax, value, "scrollMax");
            }
        }
        /// <summary>
        /// update the member variable scrollMax, if a property which is need for calculation on this changed
        /// </summary>
        private void scrollMaxRelevantPropertyChanged()
        {
            // scrollMax is derived, so every setter of absoluteMin, absoluteRange or currentRange
            // must call this; currentMin does not affect it.
            scrollMax = absoluteMax - currentRange;
        }

        #region AbsoluteMinAbsoluteRange
        /// <summary>
        /// minimum value for the axe
        /// </summary>
        public double absoluteMin
        {
            get { return m_fAbsoluteMin; }
            set
            {
                // absoluteMax is computed, so its change is announced here next to absoluteMin;
                // the scrollMax update runs even when nothing changed.
                if (setNewValue(ref m_fAbsoluteMin, value, "absoluteMin"))
                {
                    axePropertyChanged(this, new PropertyChangedEventArgs("absoluteMax"));
                }
                scrollMaxRelevantPropertyChanged();
            }
        }
        /// <summary>
        /// range of the axe values in axe unit. 
        /// </summary>
        public double absoluteRange
        {
            get { return m_fAbsoluteRange; }
            set
            {
                if (setNewValue(ref m_fAbsoluteRange, value, "absoluteRange"))
                {
                    axePropertyChanged(this, new PropertyChangedEventArgs("absoluteMax"));
                }
                scrollMaxRelevantPropertyChanged();
            }
        }
        #endregion

        #region CurrentMinCurrentRange

        /// <summary>
        /// the value of the axe at the top of the graph
        /// </summary>
        public double currentMin
        {
            get { return m_fCurrentMin; }
            set
            {
                // NaN is rejected here because it would spread into currentMax, scrollMax and
                // every screen conversion.
                if (double.IsNaN(value))
                {
                    throw new ArgumentOutOfRangeException("NaN is not allowed as currentMin");
                }

                // currentMax is computed from currentMin, so listeners bound to it are told as
                // well.
                if (setNewValue(ref m_fCurrentMin, value, "currentMin"))
                {
                    axePropertyChanged(this, new PropertyChangedEventArgs("currentMax"));
                }
            }
        }

        /// <summary>
        /// the range on the axe y axe from top to bottom in axe unit. 
        /// </summary>
        public double currentRange
        {
            get { return m_fCurrentRange; }
            set
            {
                if (double.IsNaN(value))
                {
                    throw new ArgumentOutOfRangeException("NaN is not allowed as currentRange");
                }
                // Zero is not rejected here; a zero currentRange makes the screen factor in the
                // conversions infinite.
                if (setNewValue(ref m_fCurrentRange, value, "currentRange"))
                {
                    axePropertyChanged(this, new PropertyChangedEventArgs("currentMax"));
                }
                scrollMaxRelevantPropertyChanged();
            }
        }
        #endregion //CurrentMinCurrentRange


        #region DefaultMinDefaultRange
        /// <summary>
        /// default value of CurrentMin after creating the graph
        /// </summary>
        public double defaultMin
        {
            get { return m_fDefaultMin; }
            set
            {
                setNewValue(ref m_fDefaultMin, value, "defaultMin");
            }
        }

        /// <summary>
        ///  default value of CurrentRange after creating the graph
        /// </summary>
        public double defaultRange
        {
            get { return m_fDefaultRange; }
            set
            {
                setNewValue(ref m_fDefaultRange, value, "defaultRange");
            }
        }
        #endregion DefaultMinDefaultRange

        /// <summary>
        /// minimum value the CurrentRange can have
        /// </summary>
        public double minimumRange
        {
            get { return m_fMinimumRange; }
            set
            {
                setNewValue(ref m_fMinimumRange, value, "minimumRange");
            }
        }

        public bool absoluteScaleValues
        {
            get
            {
                return m_bAbsoluteScaleValues;
            }
            set
            {
                setNewValue(ref m_bAbsoluteScaleValues, value, "absoluteScaleValues");
            }
        }
        #endregion //properties

        #region functions
        /// <summary>
        /// set the properties currentMin and currentRange back to default
        /// </summary>
        public void setToDefault()
        {
            // defaultMin and defaultRange start as NaN, so calling this before both are set throws
            // from the currentMin setter.
            currentMin = defaultMin;
            currentRange = defaultRange;
        }
        #endregion




        /// <summary>
        /// currentMin + currentRange
        /// </summary>
        public double currentMax
        {
            get { return currentMin + currentRange; }
        }

        /// <summary>
        /// absoluteMin + absoluteRange
        /// </summary>
        public double absoluteMax
        {
            get { return absoluteMin + absoluteRange; }
        }

        /// <summary>
        /// the calculated scales for the axe
        /// </summary>
        public IList<double> calculatedScales
        {
            get { return m_calculatedScales; }
        }

        private bool m_bInverseScreenDirection;
        /// <summary>
        /// indicates if the graph should convert the values inverse (to change the axe direction)
        /// </summary>
        public bool inverseScreenDirection
        {
            get
            {
                return m_bInverseScreenDirection;
            }
            set
            {
                setNewValue(ref m_bInverseScreenDirection, value, "inverseScreenDirection");
            }
        }

        /// <summary>
        /// converts a value from graph to screen value
        /// </summary>
        /// <param name="a_fValue">value for conversion</param>
        /// <param name="a_fScreenExtend">extend on screen</param>
        /// <returns>the converted value</returns>
        public virtual double convertValueToScreenValue(double a_fValue, double a_fScreenExtend)
        {
            // Pixels per axis unit; example: extent 500 and currentRange 100 give 5, so value
            // currentMin + 10 maps to 50.
            var a_fScreenFactor = a_fScreenExtend / currentRange;
            if (inverseScreenDirection)
            {
                // Inverse direction mirrors the result, so currentMin lands at the far end of the
                // extent (for example the bottom of a y axis).
                return a_fScreenExtend - (((a_fValue) - currentMin) * a_fScreenFactor);
            }
            else
            {
                return ((a_fValue) - currentMin) * a_fScreenFactor;
            }

        }

        /// <summary>
        /// converts a a_fScreenValue into a graph value
        /// </summary>
        /// <param name="a_fScreenValue">screen value for conversion</param>
        /// <param name="a_fScreenExtend">extend on screen</param>
        /// <returns>the converted value</returns>
        public virtual double convertScreenValueToValue(double a_fScreenValue, double a_fScreenExtend)
        {
            var a_fScreenFactor = a_fScreenExtend / currentRange;
            if (inverseScreenDirection)
            {
                // The screen value is mirrored first so that this stays the exact inverse of
                // convertValueToScreenValue.
                a_fScreenValue = a_fScreenExtend - a_fScreenValue;
            }

            return ((a_fScreenValue / a_fScreenFactor) + currentMin);
        }

        /// <summary>
        /// name of the axe
        /// </summary>
        public string axeName
        {
            get { return m_strAxeName; }
            set
            {
                setNewValue(ref m_strAxeName, value, "axeName");
            }
        }
        /// <summary>
        /// unit of the axe
        /// </summary>
        public string axeUnit
        {
            get { return m_strAxeUnit; }
            set
            {
                setNewValue(ref m_strAxeUnit, value, "axeUnit");
            }
        }

        /// <summary>
        /// function to check if the new scale and the old calculated scale are same, if not this function applies them and invoke a changed event
        /// </summary>
        /// <param name="a_newScales">the new calculated scale list</param>
        /// <returns>true, if the values are changed, false if not</returns>
        public bool applyNewScaleListIfDifferent(IList<double> a_newScales)
        {
            bool bNoChange = true;
            // A different count always counts as a change; equal counts are compared element by
            // element within currentPrecition, so rounding noise does not replace the list.
            if (a_newScales.Count == calculatedScales.Count)
            {
                for (int i = 0; i < a_newScales.Count; i++)
                {
                    if (Math.Abs(a_newScales[i] - calculatedScales[i]) > currentPrecition)
                    {
                        bNoChange = false;
                        break;
                    }
                }
            }
            else
            {
                bNoChange = false;
            }

            if (!bNoChange)
            {
                // The new list is stored by reference, so the caller must not modify it
                // afterwards.
                m_calculatedScales = a_newScales;
                return true;
            }
            return false;
        }

        /// <summary>
        /// calculates the max Scale_size on the axe, the number of scales ist between 2 and nMaxScale
        /// </summary>
        /// <param name="a_nMaxScales">the max number of scales</param>
        /// <param name="a_fRange">the range for the axe</param>
        /// <returns>the time between 2 scales</returns>
        public virtual double calculateScale(int a_nMaxScales, double a_fRange, out int a_nFractionNr, out int a_nScalesCount)
        {
            // At least two marks are needed, otherwise there is no interval between them.
            if (a_nMaxScales < 2)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Max keeps the log argument positive when a_fRange is zero or tiny; subtracting the
            // precision stops an exact power of ten (such as 100) from rounding up a decade.
            var fPrec = Math.Log10(Math.Max(currentPrecition, a_fRange - currentPrecition));
            var nValue= (int)Math.Floor(fPrec);

            // The rounding digits shrink as the range's magnitude grows so the result keeps about
            // 13 significant digits, and are capped at 13 for small ranges.
            int nRoundPrecition = 13;
            if (nValue > 0)
            {
                nRoundPrecition -= nValue;
            }

            //the power of 10 for this range 123.456:10^2
            double fPowerFactor = Math.Pow(10.0, nValue);

            double fY = 0;
            // Example: range 123.456, 5 marks, fPowerFactor 100 gives 123.456 / 400 = 0.3086, so
            // fFactor starts at 0.1 and the candidates are 0.01, 0.02, 0.025 ... times 100.
            var fYmodulo = a_fRange / (fPowerFactor * (a_nMaxScales - 1));

            a_nFractionNr = 0;
            double fFactor = Math.Pow(10, Math.Floor(Math.Log10(fYmodulo)));
                
            // Stays int.MaxValue if no candidate is recommended before the loop ends.
            a_nScalesCount = Int32.MaxValue;
                
            int n = 0;

            var fractions = getFractions();
            // Candidate steps only grow (next fraction, then the next decade), so the mark count
            // only falls and the loop ends once it drops below 2 or fits a_nMaxScales.
            while (true)
            {
                //calculates the scale for the factor x (10^y)
                var fScale = fractions[n] * fFactor;

                //save old scale      
                var fOldYmodulo = fScale * fPowerFactor;

                //calculates the scaleCount based on the old scale
                int nScaleCount = (int)Math.Ceiling(a_fRange / fOldYmodulo - currentPrecition);
                //if the range is exact  a_fRange / fOldYmodulo       a interger we have to plus one more scale like 111/100=1.11=>2
                if (Math.Abs(a_fRange / fOldYmodulo - (int)(a_fRange / fOldYmodulo)) < currentPrecition)
                {
                    // A range that divides exactly into steps needs a mark at both ends; example:
                    // 100 / 25 = 4 steps gives 5 marks.
                    nScaleCount++;
                }
                if (nScaleCount < 2)
                {
                    break;
                }
                // Only recommended candidates are kept; a candidate that fits but is not
                // recommended still returns the last recommended step, which can be 0 if none was
                // found yet.
                if (isFractionRecommended(fOldYmodulo, n))
                {
                    fY = fOldYmodulo;
                    a_nScalesCount = nScaleCount;
                    a_nFractionNr = n;
                }
                // This returns the first, and therefore smallest, recommended step whose mark
                // count fits.
                if (nScaleCount <= a_nMaxScales)
                {
                    //Math.Round(a, b) to 12 decimals, if we don't do this, the result is displayed like 0.1000000001,
                    //but there should be displayed exact 0.1
                    return Math.Round(fY, nRoundPrecition);
                }

                n++;
                if (n == fractions.Count)
                {
                    n = 0;
                    fFactor *= 10;
                }
            }
            //Math.Round(a, b) to 12 decimals, if we don't do this, the result is displayed like 0.1000000001,
            //but there should be displayed exact 0.1
            return Math.Round(fY, nRoundPrecition);
        }

        /// <summary>
        /// get the scales which are visible on the axe
        /// </summary>
        /// <param name="a_nScaleCount">the count of scales we need(get from calculateScale)</param>
        /// <param name="a_fMin">the min value</param>
        /// <param name="a_fRange">the range</param>
        /// <param name="a_fIntervall">the intervall for the scales</param>
        /// <returns>a list of scales which are calculated for the axe</returns>
        public virtual List<double> getScalesArray(int a_nScaleCount, double a_fMin, double a_fRange, double a_fIntervall)
        {
            // Unlike calculateScale there is no Max guard here, so a range at or below
            // currentPrecition gives NaN or -Infinity from the log.
            double dTempPrecition = Math.Log10(a_fRange - currentPrecition);
            var nPrecitionValue = (int)Math.Floor(dTempPrecition);

            int nRoundPrecition = 13;
            if (nPrecitionValue > 0)
            {
                nRoundPrecition -= nPrecitionValue;
            }

            List<double> fScaleArray;
            if (a_nScaleCount < 2)
            {
                throw new ArgumentOutOfRangeException("a_nScaleCount<2");
            }
            else if (a_nScaleCount == 2)
            {
                // With exactly two marks only the ends of the range are shown, whatever the
                // interval is.
                fScaleArray = new List<double>(2) { a_fMin, a_fMin + a_fRange };
            }
            else
            {
                // Marks fall on whole multiples of the interval inside [min, min + range]; the
                // precision tolerance keeps boundary multiples that are off only by floating point
                // noise.
                double fFirstIntervall = Math.Ceiling(a_fMin / a_fIntervall - currentPrecition);
                double fLastIntervall = Math.Floor((a_fMin + a_fRange) / a_fIntervall + currentPrecition);

                var nCapaticy = (int)(fLastIntervall - fFirstIntervall) + 1;
                if (nCapaticy < 0)
                {
                    // Only happens when the interval is zero or negative, or when NaN or infinity
                    // reaches the arithmetic.
                    throw new Exception("Capacity <0. a_fMin:" + a_fMin + " a_fRange:" + a_fRange + " a_fIntervall:" + a_fIntervall);
                }
                else
                {
                    fScaleArray = new List<double>(nCapaticy);
                    // Counting whole multiples and multiplying each one avoids the drift that
                    // repeated addition of the interval would build up.
                    for (double fCurrenIntervall = fFirstIntervall; fCurrenIntervall <= fLastIntervall; fCurrenIntervall++)
                    {
                        //Math.Round with 12 decimals, if we don't do this, the result is displayed like 0.1000000001,
                        //but there should be displayed exact 0.1
                        fScaleArray.Add(Math.Round(a_fIntervall * fCurrenIntervall, nRoundPrecition));
                    }
                }
            }
            return fScaleArray;
        }

        /// <summary>
        /// get the fraction which should used for calculate the scale
        /// </summary>
        /// <returns>a List of fractions</returns>
        public virtual IList<double> getFractions()
        {
            return FRACTIONS;
        }

        /// <summary>
        /// Determines whether the given scale and fraction should be used for calculating time values.
        /// Override this to control which scales/fractions are used
        /// when calculating the scaling of time values.
        /// </summary>
        /// <param name="a_fScale">The current scale factor, e.g. 10^6</param>
        /// <param name="a_nFractionNr">The index of the fraction in the FRACTIONS array</param>
        /// <returns>True if the value should be used, false otherwise</returns>
        public virtual bool isFractionRecommended(double a_fScale, int a_nFractionNr)
        {
            return true;
        }

        /// <summary>
        /// the currentScaleCount value calculated in calculateCurrentScale
        /// </summary>
        public int currentScalesCount
        {
            get { return m_nCurrentScalesCount; }
        }

        public int maxScalesCount 
        {
            get { return m_nMaxScalesCount; }
            set { m_nMaxScalesCount = value; }
        }

        /// <summary>
        /// calculates the scales you should use based on the ranges (_Core:currentRange)
        /// </summary>
        /// <param name="a_nMaxValues">the max values which are used to calculate the currentScale
        /// (if not between m_nMaxScalesCount =>adjust</param>
        /// <param name="a_bApplyNewScales">true to calculate the scale list and apply it if it differs</param>
        /// <returns>true if changes are applied, else false</returns>
        public bool calculateCurrentScale(int a_nMaxValues, bool a_bApplyNewScales)
        {
            // The count is clamped by maxScalesCount; calculateScale throws if the result is below
            // 2.
            a_nMaxValues = Math.Min(a_nMaxValues, m_nMaxScalesCount);
            m_nCurrentScalesCount = a_nMaxValues;
            //calculate fCurrentScale based on currentRange and a_nMaxValues, example _calculateScale(4,6)->3 means
            //timeRange is between 0 and 6 so the fCurrentScale is 3 and we need 4 scale marks 0 to 6
            double fCurrentScale;
            int a_nFractionNr, a_nScalesCount;
            fCurrentScale = calculateScale(a_nMaxValues, currentRange, out a_nFractionNr, out a_nScalesCount);
            bool bCurrentScaleChanged = false;
            //if we renew the scales call getScalesArray to get the list of double values for the scale
            if (a_bApplyNewScales)
            {
                // a_nScalesCount from calculateScale is passed on so that the two-mark case is
                // taken when calculateScale chose it.
                List<double> fCurrentScalesArray = getScalesArray(a_nScalesCount, currentMin, currentRange, fCurrentScale);
                bCurrentScaleChanged = applyNewScaleListIfDifferent(fCurrentScalesArray);
            }

            //determine commaCount of current scale to get the necessary number creation format
            int nCurrentScaleCommaCount;

            nCurrentScaleCommaCount = getCommaCountForValue(fCurrentScale);
           
            // With only two end marks the labels show min and max, which may need more decimals
            // than the step itself.
            if (m_calculatedScales.Count == 2)
            {
                //calculate the comma countCount for each seperate scale (minimum and maximum)
                var nCommaCountMin = getCommaCountForValue(m_calculatedScales[0]);
                var nCommaCountMax = getCommaCountForValue(m_calculatedScales[1]);

                //if min or max has a bigger comma number, 
                //add one more digit to get the correct min or max values
                if (nCommaCountMin > nCurrentScaleCommaCount)
                {
                    nCurrentScaleCommaCount++;
                }
                if (nCommaCountMax > nCurrentScaleCommaCount)
                {
                    nCurrentScaleCommaCount++;
                }
                
                var strFormat = getFormatString(nCurrentScaleCommaCount);
                var minNumStr = getNumberStringWithFormat(m_calculatedScales[0], strFormat);
                var maxNumStr = getNumberStringWithFormat(m_calculatedScales[1], strFormat);
                //remove trailing zeros behind the comma as long as both strings end with one
                while (minNumStr.EndsWith("0", StringComparison.Ordinal) &&
                       maxNumStr.EndsWith("0", StringComparison.Ordinal) &&
                       nCurrentScaleCommaCount > 0 &&
                       maxNumStr.Contains(".") &&
                       minNumStr.Contains("."))
                {
                    minNumStr = minNumStr.Substring(0, minNumStr.Length - 1);
                    maxNumStr = maxNumStr.Substring(0, maxNumStr.Length - 1);
                    --nCurrentScaleCommaCount;
                }
            }

            // This format is used by getScaleNumberString; it is only set here, so it stays null
            // until this method runs.
            m_strCurrentAxeScaleFormat = getFormatString(nCurrentScaleCommaCount);

            return bCurrentScaleChanged;
        }

        /// <summary>
        /// calcualte how many digits are behind the comma for the value, example  123.456 => 3
        /// </summary>
        /// <param name="a_fValue">input value</param>
        /// <returns>the count of digits behind comma</returns>
        public virtual int getCommaCountForValue(double a_fValue)
        {
            int nCommaCountForFMod = 0;
            // Only the fractional part is formatted, with at most 12 digits; the length minus "0."
            // gives the decimal count. Example: 123.456 gives "0.456", which is 3. The cast to
            // Int32 overflows for values beyond its range.
            string sLocalStr = (Math.Abs((Int32)a_fValue - a_fValue)).ToString("0.############");
            if (sLocalStr.Length > 2)
            {
                nCommaCountForFMod = sLocalStr.Length - 2;
            }

            return nCommaCountForFMod;
        }
       
        /// <summary>
        /// calculate how many digits are behind the comma for the value considering the screen size
        /// </summary>
        /// <param name="a_fScreenSize">screen size</param>
        /// <returns></returns>
        public virtual int getCommaCountForScreenSize(double a_fScreenSize)
        {
            double precision = currentRange / a_fScreenSize;
            
            // Decimals needed to tell two neighbouring pixels apart; example: range 100 over 500
            // pixels gives 0.2, so 1 decimal; coarser ranges are clamped to 0.
            var nCommaCountForScreenSize = -(int)Math.Floor(Math.Log10(precision));
            if (nCommaCountForScreenSize < 0)
            {
                nCommaCountForScreenSize = 0;
            }

            return nCommaCountForScreenSize;
        }
       
        /// <summary>
        /// create a double type number format string
        /// </summary>
        /// <param name="a_nCommaCount">digits behind the comma</param>
        /// <returns>double number format string</returns>
        public virtual string getFormatString(int a_nCommaCount)
        {
            string strFormat = "0";
            if (a_nCommaCount > 0)
            {
                strFormat = String.Format("{0}.{1}", strFormat, new string('0', a_nCommaCount));
            }

            return strFormat;
        }
       
        /// <summary>
        /// create a number string for the value with a certain format
        /// </summary>
        /// <param name="a_fValue">value</param>
        /// <param name="a_strFixedFormat">the number format</param>
        /// <returns>the correct number format string</returns>
        public virtual string getFixedFormatNumber(double a_fValue, string a_strFixedFormat)
        {
            //generate a fixed format for all values
            return getNumberStringWithFormat(a_fValue, a_strFixedFormat);
        }

        /// <summary>
        /// to display the scale numbers correctly, the longest number for the value range has to be used to generate a longest format string 
        /// </summary>
        /// <param name="a_nMaxValues"></param>
        /// <returns></returns>
        public virtual string getLongestFormatString(int a_nMaxValues)
        {
            double fScale;
            int nFractionNr, nScalesCount;
            // The scale is worked out for minimumRange, the most zoomed-in state, so the format is
            // wide enough for every zoom level.
            fScale = calculateScale(a_nMaxValues, minimumRange, out nFractionNr, out nScalesCount);
            int nCommaCountOnFraction = getCommaCountForValue(getFractions()[nFractionNr]);
            var nMaxComma = nCommaCountOnFraction;
            foreach (double fraction in getFractions())
            {
                int nFractionComma = getCommaCountForValue(fraction);
                if (nFractionComma > nMaxComma)
                {
                    nMaxComma = nFractionComma;
                }
            }
            int nCommaCountOnCurrentScale = getCommaCountForValue(fScale);
            // Adds the extra decimals of the finest fraction over the one chosen, so a finer
            // fraction picked later still fits the width.
            nCommaCountOnCurrentScale += nMaxComma - nCommaCountOnFraction;
            return getFormatString(nCommaCountOnCurrentScale);
        }
       
        /// <summary>
        /// create a formated number string for the scale
        /// </summary>
        /// <param name="a_fValue">value</param>
        /// <returns>the format string</returns>
        public string getScaleNumberString(double a_fValue)
        {
            return getNumberStringWithFormat(a_fValue, m_strCurrentAxeScaleFormat);
        }

        /// <summary>
        /// create a formated number string for the axe as value data (like pointx pointy on hintlabel)
        /// </summary>
        /// <param name="a_fValue">value</param>
        /// <param name="a_fScreenSize">the graph size</param>
        /// <returns>the formated number string</returns>
        public string getMarkNumberString(double a_fValue, double a_fScreenSize)
        {
            return getNumberStringWithFormat(a_fValue, getFormatString(getCommaCountForScreenSize(a_fScreenSize)));
        }
      
        /// <summary>
        /// create a double number nformat string for the axe for specific values
        /// </summary>
        /// <param name="a_fValue">value</param>
        /// <param name="a_nMaxValues">the max scalecount for which the double number string should calculate</param>
        /// <returns>the longest format string</returns>
        public string getMaxLengthNumberString(double a_fValue, int a_nMaxValues)
        {
            return getNumberStringWithFormat(a_fValue, getLongestFormatString(a_nMaxValues));
        }
      
        /// <summary>
        /// create a double number string for the axe barNumber based on the format string
        /// </summary>
        /// <param name="a_fValue">value</param>
        /// <param name="a_strFormat">format string</param>
        /// <returns>result number format string</returns>
        public virtual string getNumberStringWithFormat(double a_fValue, string a_strFormat)
        {
            // Display integer numbers in hex instead of always using the legacy axe-scale format
            if (a_strFormat == "x" || a_strFormat == "X")
                return ((UInt32) Math.Round(a_fValue)).ToString(a_strFormat);

            if (absoluteScaleValues)
            {
                a_fValue = Math.Abs(a_fValue);
            }
            // The invariant culture always uses "." as decimal separator, which the trailing-zero
            // trimming and the time formatting depend on.
            var strNumber = a_fValue.ToString(a_strFormat, CultureInfo.InvariantCulture);

            // Negative values that round to zero format as "-0"; the sign is removed only when
            // a_fValue is exactly 0, so -0.001 with format "0.0" still shows "-0.0".
            if (strNumber.StartsWith("-", StringComparison.Ordinal) && a_fValue == 0d)
            {
                return strNumber.Substring(1);
            }

            return strNumber;
        }

        public virtual IAxeCore clone()
        {
            return new CPureAxeCore(this);
        }
    }
    /// <summary>
    /// axecore which provides a certain number of strings to be displayed as axedescription, for fake time axes
    /// </summary>
    public class CPureFixedAxeCore : CPureAxeCore
    {
        /// <summary>
        /// value and string relation for the axe
        /// </summary>
        private CFixedAxeRelate m_fixedAxeRelate;

        /// <summary>
        /// Creates a axcore which provides fixed often used axe strings like DateTime or date Strings
        /// </summary>
        /// <param name="a_strItems">the date time strings</param>
        /// <param name="a_fStepWidth">the step width between the dates</param>
        public CPureFixedAxeCore(string[] a_strItems, double a_fStepWidth)
        {
            // Items and step width are held by CFixedAxeRelate; scale labels are looked up there
            // and the numeric format is ignored.
            m_fixedAxeRelate = new CFixedAxeRelate(a_strItems, a_fStepWidth); 
        }

        /// <summary>
        /// date time as string from precalculated strings
        /// </summary>
        public string[] items
        {
            get { return m_fixedAxeRelate.items; }
        }

        /// <summary>
        /// date stepWidth between each preloaded items 
        /// </summary>
        public double stepWidth
        {
            get { return m_fixedAxeRelate.stepWidth; }
        }

        /// <summary>
        /// the precalculated value to string relate
        /// </summary>
        /// <param name="a_fValue">value</param>
        /// <param name="a_strFormat">not used</param>
        /// <returns>the formated numberstring</returns>
        public override string getNumberStringWithFormat(double a_fValue, string a_strFormat)
        {
            return m_fixedAxeRelate.getNumberStringWithFormat(a_fValue);
        }

        public override IAxeCore clone()
        {
            // The item array is copied so the clone does not share it; range, min and other
            // settings of the base are not copied by this clone.
            return new CPureFixedAxeCore((string[])items.Clone(), stepWidth);
        }
    }

}
