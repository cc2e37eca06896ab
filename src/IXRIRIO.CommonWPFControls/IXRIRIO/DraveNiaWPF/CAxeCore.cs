/*
 * Wraps an axis model (an IAxeCore, by default a CPureAxeCore) in a WPF Animatable, so its values
 * can be bound and animated as dependency properties while the model keeps doing the scaling,
 * conversion and formatting. Values are synchronised in both directions. When the model raises
 * axePropertyChanged, its values are copied into the dependency properties; when a dependency
 * property changes, its callback writes the value back into the model, and a flag stops the echo.
 * The CLR properties and methods forward straight to the model, so a CLR write reaches a
 * dependency property only if the model raises axePropertyChanged for it. A static dictionary maps
 * each model to its single wrapper.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;
using IXRIRIO.DraveNiaAllBase;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace IXRIRIO.DraveNiaWPF
{
    /// <summary>
    /// Derives from Animatable because WPF animations need a Freezable owner; CreateInstanceCore
    /// below is the member a Freezable must supply for WPF to make new instances.
    /// </summary>
    public class CAxeCore : Animatable, IAxeCore
    {
        /// <summary>
        /// Writes made directly on the returned model bypass this wrapper and reach its dependency
        /// properties only through the model's axePropertyChanged events.
        /// </summary>
        public IAxeCore pureAxeCore { get { return m_pureAxeCore; } }

        public IAxeCore clone()
        {
            // Whatever the model's clone returns is wrapped by the protected constructor, which
            // registers it in the dictionary and subscribes to it, so the result does not share
            // this wrapper's event subscription.
            return new CAxeCore(m_pureAxeCore.clone());
        }

        //================================================================================
        //-- properties as dependency-property
        public static readonly DependencyProperty absoluteMinProperty =
            DependencyProperty.Register("absoluteMin",
                                        typeof(double),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata((double)0,
                                            FrameworkPropertyMetadataOptions.AffectsRender, 
                                            depPropertyChanged));

        /// <summary>
        /// Every property in this group routes its changes to depPropertyChanged, whose switch keys
        /// on the registered name string, so a name must match its case label exactly. The defaults
        /// given here apply only until initDepPropertyBindings overwrites them with the model's
        /// values.
        /// </summary>
        public static readonly DependencyProperty absoluteRangeProperty =
           DependencyProperty.Register("absoluteRange",
                                       typeof(double),
                                       typeof(CAxeCore),
                                       new FrameworkPropertyMetadata((double)100,
                                           FrameworkPropertyMetadataOptions.AffectsRender,
                                           depPropertyChanged));

        public static readonly DependencyProperty currentMinProperty =
            DependencyProperty.Register("currentMin",
                                        typeof(double),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata((double)0,
                                            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                                            depPropertyChanged));

        public static readonly DependencyProperty currentRangeProperty =
            DependencyProperty.Register("currentRange",
                                        typeof(double),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata((double)100,
                                            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                                            depPropertyChanged));

        public static readonly DependencyProperty defaultMinProperty =
            DependencyProperty.Register("defaultMin",
                                        typeof(double),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata(double.NaN,
                                            FrameworkPropertyMetadataOptions.AffectsRender,
                                            depPropertyChanged));

        public static readonly DependencyProperty defaultRangeProperty =
            DependencyProperty.Register("defaultRange",
                                        typeof(double),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata(double.NaN,
                                            FrameworkPropertyMetadataOptions.AffectsRender,
                                            depPropertyChanged));

        public static readonly DependencyProperty minimumRangeProperty =
            DependencyProperty.Register("minimumRange",
                                        typeof(double),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata((double)1,
                                            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                                            depPropertyChanged));

        /// <summary>
        /// Registered read-only, so only code holding this private key can set scrollMax; bindings
        /// can read it but not write it, and here it is set only on the model-to-UI path.
        /// </summary>
        private static readonly DependencyPropertyKey scrollMaxPropertyKey =
            DependencyProperty.RegisterReadOnly("scrollMax",
                                                typeof(double),
                                                typeof(CAxeCore),
                                                new FrameworkPropertyMetadata((double)0,
                                                    FrameworkPropertyMetadataOptions.None,
                                                    depPropertyChanged));

        public static readonly DependencyProperty scrollMaxProperty =
            scrollMaxPropertyKey.DependencyProperty;

        public static readonly DependencyProperty calculatedScalesProperty =
            DependencyProperty.Register("calculatedScales",
                                        typeof(IList<double>),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata(new ObservableCollection<double>(),
                                            FrameworkPropertyMetadataOptions.None,
                                            depPropertyChanged));

        public static readonly DependencyProperty isAnimatedProperty =
            DependencyProperty.Register("isAnimated",
                                        typeof(bool),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata(false,
                                            FrameworkPropertyMetadataOptions.None,
                                            depPropertyChanged));

        public static readonly DependencyProperty inverseScreenDirectionProperty =
            DependencyProperty.Register("inverseScreenDirection",
                                        typeof(bool),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata(false,
                                            FrameworkPropertyMetadataOptions.AffectsRender,
                                            depPropertyChanged));

        public static readonly DependencyProperty axeNameProperty =
            DependencyProperty.Register("axeName",
                                        typeof(string),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata("",
                                            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                                            depPropertyChanged));

        public static readonly DependencyProperty axeUnitProperty =
            DependencyProperty.Register("axeUnit",
                                        typeof(string),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata("",
                                            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                                            depPropertyChanged));

        public static readonly DependencyProperty absoluteScaleValuesProperty =
            DependencyProperty.Register("absoluteScaleValues",
                                        typeof(bool),
                                        typeof(CAxeCore),
                                        new FrameworkPropertyMetadata(false,
                                            FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange,
                                            depPropertyChanged));

        //================================================================================
        //-- static members
        protected static Dictionary<IAxeCore, CAxeCore> m_axeCoreDict =
           new Dictionary<IAxeCore, CAxeCore>();

        //--------------------------------------------------------------------------------
        //-- needed when Using WPF-Animation parent must be freezable
        protected override Freezable CreateInstanceCore()
        {
            // The public constructor is used, so the new instance gets its own fresh CPureAxeCore
            // and its own dictionary entry.
            return new CAxeCore();
        }

        //================================================================================
        //-- members
        private bool m_bInPureAxeValueChanged;
        private bool m_bInDepPropertyChanged;

        //--------------------------------------------------------------------------------
        private IAxeCore m_pureAxeCore = new CPureAxeCore();

        /// <summary>
        /// The field initializer has already created a CPureAxeCore by the time this body runs, and
        /// that object becomes this wrapper's model.
        /// </summary>
        public CAxeCore()
        {
            // Registered before the dependency properties are filled, so from here on
            // createFromIAxeCore returns this wrapper for its model.
            m_axeCoreDict.Add(m_pureAxeCore, this);

            initDepPropertyBindings();
        }

        /// <summary>
        /// Returns the existing wrapper when the model already has one, so code holding only an
        /// IAxeCore gets the same CAxeCore and the same dependency properties that others bind to.
        /// For example, passing someAxe.pureAxeCore returns someAxe itself. A null argument yields
        /// null and never reaches Dictionary.Add, which throws on a null key.
        /// </summary>
        public static CAxeCore createFromIAxeCore(IAxeCore a_AxeCore)
        {
            if (a_AxeCore == null)
            {
                return null;
            }
            else if (m_axeCoreDict.ContainsKey(a_AxeCore))
            {
                return m_axeCoreDict[a_AxeCore];
            }
            else
            {
                return new CAxeCore(a_AxeCore);
            }
        }

        /// <summary>
        /// The field initializer's CPureAxeCore is replaced before registration, so only a_AxeCore
        /// becomes a dictionary key.
        /// </summary>
        protected CAxeCore(IAxeCore a_AxeCore)
        {
            m_pureAxeCore = a_AxeCore;
            // Dictionary.Add throws on a null model, or on a model that already has a wrapper, so
            // each model has at most one CAxeCore.
            m_axeCoreDict.Add(m_pureAxeCore, this);

            initDepPropertyBindings();
        }

        //--------------------------------------------------------------------------------
        //-- interface to IAxeCore
        private void initDepPropertyBindings()
        {
            if (m_pureAxeCore == null)
            {
                return;
            }

            //set the flag to prevent recursive updates
            m_bInPureAxeValueChanged = true;

            // Each SetValue that changes a value fires depPropertyChanged, which returns at once
            // because the flag is set. The model's values are therefore copied in without being
            // written back into it.
            this.SetValue(absoluteMinProperty, m_pureAxeCore.absoluteMin);
            this.SetValue(absoluteRangeProperty, m_pureAxeCore.absoluteRange);
            this.SetValue(currentMinProperty, m_pureAxeCore.currentMin);
            this.SetValue(currentRangeProperty, m_pureAxeCore.currentRange);
            this.SetValue(defaultMinProperty, m_pureAxeCore.defaultMin);
            this.SetValue(defaultRangeProperty, m_pureAxeCore.defaultRange);
            this.SetValue(minimumRangeProperty, m_pureAxeCore.minimumRange);
            this.SetValue(scrollMaxPropertyKey, m_pureAxeCore.scrollMax);
            this.SetValue(calculatedScalesProperty, m_pureAxeCore.calculatedScales);
            this.SetValue(isAnimatedProperty, m_pureAxeCore.isAnimated);
            this.SetValue(inverseScreenDirectionProperty, m_pureAxeCore.inverseScreenDirection);
            this.SetValue(axeNameProperty, m_pureAxeCore.axeName);
            this.SetValue(axeUnitProperty, m_pureAxeCore.axeUnit);
            this.SetValue(absoluteScaleValuesProperty, m_pureAxeCore.absoluteScaleValues);

            // The flag has to be cleared here: while it is set, depPropertyChanged drops every
            // UI-side change instead of passing it to the model.
            m_bInPureAxeValueChanged = false;

            // Subscribing only after the copy means the wrapper starts in step with the model.
            // From here on, each change the model reports is mirrored by
            // pureAxeCorePropertyChanged.
            m_pureAxeCore.axePropertyChanged += new PropertyChangedEventHandler(pureAxeCorePropertyChanged);
        }

        private void removeDepPropertyBindings()
        {
            if (m_pureAxeCore == null)
            {
                return;
            }

            m_pureAxeCore.axePropertyChanged -= pureAxeCorePropertyChanged;
        }

        /// <summary>
        /// Model-to-UI direction. Model changes caused by depPropertyChanged are mirrored too; the
        /// flag below keeps them from bouncing back.
        /// </summary>
        private void pureAxeCorePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // While this flag is set, depPropertyChanged ignores the SetValue calls below. So if
            // the model stores a different value from the one written from the UI, that stored
            // value lands in the dependency property without being pushed back into the model.
            m_bInPureAxeValueChanged = true;

            // Each case reads the model's current value rather than anything carried in the event
            // args, so several quick changes settle on the latest value.
            switch (e.PropertyName)
            {
                case "absoluteMin":
                    this.SetValue(absoluteMinProperty, m_pureAxeCore.absoluteMin);
                    break;
                case "absoluteRange":
                    this.SetValue(absoluteRangeProperty, m_pureAxeCore.absoluteRange);
                    break;
                case "currentMin":
                    this.SetValue(currentMinProperty, m_pureAxeCore.currentMin);
                    break;
                case "currentRange":
                    this.SetValue(currentRangeProperty, m_pureAxeCore.currentRange);
                    break;
                case "defaultMin":
                    this.SetValue(defaultMinProperty, m_pureAxeCore.defaultMin);
                    break;
                case "defaultRange":
                    this.SetValue(defaultRangeProperty, m_pureAxeCore.defaultRange);
                    break;
                case "minimumRange":
                    this.SetValue(minimumRangeProperty, m_pureAxeCore.minimumRange);
                    break;
                case "scrollMax":
                    // The private key is needed here because the public scrollMax property is
                    // read-only.
                    this.SetValue(scrollMaxPropertyKey, m_pureAxeCore.scrollMax);
                    break;
                case "calculatedScales":
                    this.SetValue(calculatedScalesProperty, m_pureAxeCore.calculatedScales);
                    break;
                case "isAnimated":
                    this.SetValue(isAnimatedProperty, m_pureAxeCore.isAnimated);
                    break;
                case "inverseScreenDirection":
                    this.SetValue(inverseScreenDirectionProperty, m_pureAxeCore.inverseScreenDirection);
                    break;
                case "axeName":
                    this.SetValue(axeNameProperty, m_pureAxeCore.axeName);
                    break;
                case "axeUnit":
                    this.SetValue(axeUnitProperty, m_pureAxeCore.axeUnit);
                    break;
                case "absoluteScaleValues":
                    this.SetValue(absoluteScaleValuesProperty, m_pureAxeCore.absoluteScaleValues);
                    break;
                // currentMax and absoluteMax have no dependency property; these events are only
                // passed on to subscribers below, and the CLR getters read the values from the
                // model.
                case "currentMax":
                case "absoluteMax":
                    break;
                default:
                    // Any other property name raised by the model throws here, inside the model's
                    // own event raise, so every new model property needs a case in this switch.
                    throw new NotImplementedException();
            }

            m_bInPureAxeValueChanged = false;

            // Raised after the flag is cleared and the dependency property is updated, with this
            // wrapper as sender, so listeners see the new value however they read it.
            if (axePropertyChanged != null)
            {
                axePropertyChanged(this, e);
            }
        }

        private static void depPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The cast holds because every property that routes here is registered with CAxeCore
            // as its owner type.
            CAxeCore axeCore = (CAxeCore)d;

            // Returns while a model value is being mirrored in, so the value the model just
            // reported is not written straight back into it.
            if (axeCore.m_bInPureAxeValueChanged)
            {
                return;
            }

            axeCore.m_bInDepPropertyChanged = true;

            // Cases match on the registered name strings, and NewValue is unboxed to the type each
            // property was registered with.
            switch(e.Property.Name)
            {
                case "absoluteMin":
                    axeCore.m_pureAxeCore.absoluteMin = (double)e.NewValue;
                    break;
                case "absoluteRange":
                    axeCore.m_pureAxeCore.absoluteRange = (double)e.NewValue;
                    break;
                case "currentMin":
                    axeCore.m_pureAxeCore.currentMin = (double)e.NewValue;
                    break;
                case "currentRange":
                    axeCore.m_pureAxeCore.currentRange = (double)e.NewValue;
                    break;
                case "defaultMin":
                    axeCore.m_pureAxeCore.defaultMin = (double)e.NewValue;
                    break;
                case "defaultRange":
                    axeCore.m_pureAxeCore.defaultRange = (double)e.NewValue;
                    break;
                case "minimumRange":
                    axeCore.m_pureAxeCore.minimumRange = (double)e.NewValue;
                    break;
                case "scrollMax":
                    // scrollMax is owned by the model. Reaching this case means the value was set
                    // from outside the model-sync path.
                    throw new NotSupportedException();
                case "calculatedScales":
                    // The list is passed to applyNewScaleListIfDifferent because calculatedScales
                    // has only a getter on this class.
                    axeCore.m_pureAxeCore.applyNewScaleListIfDifferent((IList<double>)e.NewValue);
                    break;
                case "isAnimated":
                    axeCore.m_pureAxeCore.isAnimated = (bool)e.NewValue;
                    break;
                case "inverseScreenDirection":
                    axeCore.m_pureAxeCore.inverseScreenDirection = (bool)e.NewValue;
                    break;
                case "axeName":
                    axeCore.m_pureAxeCore.axeName = (string)e.NewValue;
                    break;
                case "axeUnit":
                    axeCore.m_pureAxeCore.axeUnit = (string)e.NewValue;
                    break;
                case "absoluteScaleValues":
                    axeCore.m_pureAxeCore.absoluteScaleValues = (bool)e.NewValue;
                    break;
                default:
                    // Reached only for a property registered on CAxeCore that has no case here, so
                    // any new dependency property needs a case in this switch as well.
                    throw new NotImplementedException();
            }

            // If a setter above throws, this flag stays true.
            axeCore.m_bInDepPropertyChanged = false;
        }

		public double currentPrecition { get { return m_pureAxeCore.currentPrecition; } }
		public bool isAnimated { get { return m_pureAxeCore.isAnimated; } set { m_pureAxeCore.isAnimated = value; } }

		//================================================================================
		//-- interface IAxeCore implementation
		//--------------------------------------------------------------------------------
		public double scrollMax { get { return m_pureAxeCore.scrollMax; } }

		/// <summary>
		/// Animations and bindings act on the dependency properties, not on these CLR properties.
		/// Each animated step still reaches the model through depPropertyChanged, so these getters
		/// return the animated value as it changes.
		/// </summary>
		public double absoluteMin { get { return m_pureAxeCore.absoluteMin; } set { m_pureAxeCore.absoluteMin = value; } }

		public double absoluteRange { get { return m_pureAxeCore.absoluteRange; } set { m_pureAxeCore.absoluteRange = value; } }

		public double currentMin { get { return m_pureAxeCore.currentMin; } set { m_pureAxeCore.currentMin = value; } }

		public double currentRange { get { return m_pureAxeCore.currentRange; } set { m_pureAxeCore.currentRange = value; } }

		public double defaultMin { get { return m_pureAxeCore.defaultMin; } set { m_pureAxeCore.defaultMin = value; } }

		public double defaultRange { get { return m_pureAxeCore.defaultRange; } set { m_pureAxeCore.defaultRange = value; } }

		public double minimumRange { get { return m_pureAxeCore.minimumRange; } set { m_pureAxeCore.minimumRange = value; } }

		public bool absoluteScaleValues { get { return m_pureAxeCore.absoluteScaleValues; } set { m_pureAxeCore.absoluteScaleValues = value; } }

		public double currentMax { get { return m_pureAxeCore.currentMax; } }

		public double absoluteMax { get { return m_pureAxeCore.absoluteMax; } }

		public IList<double> calculatedScales { get { return m_pureAxeCore.calculatedScales; } }

		public bool inverseScreenDirection { get { return m_pureAxeCore.inverseScreenDirection; } set { m_pureAxeCore.inverseScreenDirection = value; } }

		//--------------------------------------------------------------------------------
		public virtual double convertValueToScreenValue(double a_fValue, double a_fScreenExtend)
		{
			// Virtual so a derived axis can replace the value-to-screen mapping. a_fScreenExtend
			// is the drawing length, which CBarGraph passes as ActualWidth or ActualHeight.
			return m_pureAxeCore.convertValueToScreenValue(a_fValue, a_fScreenExtend);
		}

		//--------------------------------------------------------------------------------
		public virtual double convertScreenValueToValue(double a_fScreenValue, double a_fScreenExtend)
		{
			return m_pureAxeCore.convertScreenValueToValue(a_fScreenValue, a_fScreenExtend);
		}

		//================================================================================
		//-- class CAxeCore
		//--------------------------------------------------------------------------------
		public string axeName { get { return m_pureAxeCore.axeName; } set { m_pureAxeCore.axeName = value; } }

		public string axeUnit { get { return m_pureAxeCore.axeUnit; } set { m_pureAxeCore.axeUnit = value; } }

		public bool applyNewScaleListIfDifferent(IList<double> a_newScales)
		{
			// This is the same model call that depPropertyChanged makes when a new list is bound
			// to calculatedScales.
			return m_pureAxeCore.applyNewScaleListIfDifferent(a_newScales);
		}

		public virtual double calculateScale(int a_nMaxScales, double a_fRange, out int a_nFractionNr, out int a_nScalesCount)
		{
			return m_pureAxeCore.calculateScale(a_nMaxScales, a_fRange, out a_nFractionNr, out a_nScalesCount);
		}

		//-- calculate the scales starting at a_fMin
		public virtual List<double> getScalesArray(int a_nScaleCount,
			double a_fMin, double a_fRange,
			double a_fIntervall)
		{
			return m_pureAxeCore.getScalesArray(a_nScaleCount, a_fMin, a_fRange, a_fIntervall);
		}

		public virtual IList<double> getFractions()
		{
			return m_pureAxeCore.getFractions();
		}

		protected virtual bool isFractionRecommended(double a_fScale, int a_nFractionNr)
		{
			// Overriding this protected method does not affect calls made through IAxeCore,
			// because the explicit implementation further down forwards straight to the model.
			return m_pureAxeCore.isFractionRecommended(a_fScale, a_nFractionNr);
		}

		public int currentScalesCount { get { return m_pureAxeCore.currentScalesCount; } }

		public int maxScalesCount { get { return m_pureAxeCore.maxScalesCount; } set { m_pureAxeCore.maxScalesCount = value; } }

		public bool calculateCurrentScale(int a_nMaxValues, bool a_bApplyNewScales)
		{
			return m_pureAxeCore.calculateCurrentScale(a_nMaxValues, a_bApplyNewScales);
		}

		/// <summary>
		/// The formatting methods from here on are virtual so a derived class can change label
		/// text; each base version forwards to the model unchanged.
		/// </summary>
		public virtual int getCommaCountForValue(double a_fIntervall)
		{
			return m_pureAxeCore.getCommaCountForValue(a_fIntervall);
		}

		public virtual int getCommaCountForScreenSize(double a_fScreenSize)
		{
			return m_pureAxeCore.getCommaCountForScreenSize(a_fScreenSize);
		}

		public virtual string getFormatString(int a_nCommaCount)
		{
			return m_pureAxeCore.getFormatString(a_nCommaCount);
		}

		public virtual string getFixedFormatNumber(double a_fValue, string a_strFixedFormat)
		{
			return m_pureAxeCore.getFixedFormatNumber(a_fValue, a_strFixedFormat);
		}

		protected virtual string getLongestFormatString(int a_nMaxValues)
		{
			// As with isFractionRecommended, calls made through IAxeCore go to the explicit
			// implementation below and skip any override of this method.
			return m_pureAxeCore.getLongestFormatString(a_nMaxValues);
		}

		public string getScaleNumberString(double a_fValue)
		{
			return m_pureAxeCore.getScaleNumberString(a_fValue);
		}

		public string getMarkNumberString(double a_fValue, double a_fScreenSize)
		{
			return m_pureAxeCore.getMarkNumberString(a_fValue, a_fScreenSize);
		}

		// converts a_fValue to a string which always has the same length, independend of the 
		// used formatstring
		public string getMaxLengthNumberString(double a_fValue, int a_nMaxValues)
		{
			return m_pureAxeCore.getMaxLengthNumberString(a_fValue, a_nMaxValues);
		}

		public virtual string getNumberStringWithFormat(double a_fValue, string a_strFormat)
		{
			return m_pureAxeCore.getNumberStringWithFormat(a_fValue, a_strFormat);
		}

		//================================================================================
		//-- interface IAxeCore
		//--------------------------------------------------------------------------------
		bool IAxeCore.isFractionRecommended(double a_fScale, int a_nFractionNr)
		{
			// An explicit implementation is needed because the class's own method is protected; it
			// calls the model directly rather than the virtual method.
			return m_pureAxeCore.isFractionRecommended(a_fScale, a_nFractionNr);
		}

		/// <summary>
		/// Raised only from pureAxeCorePropertyChanged, that is, for changes the model reports,
		/// with this wrapper as sender.
		/// </summary>
		public event PropertyChangedEventHandler axePropertyChanged;

		//--------------------------------------------------------------------------------
		string IAxeCore.getLongestFormatString(int a_nMaxValues)
		{
			return m_pureAxeCore.getLongestFormatString(a_nMaxValues);
		}

		//--------------------------------------------------------------------------------
		public void setToDefault()
		{
			// Resets through the model. The dependency properties follow only through whatever
			// axePropertyChanged events the model raises while it resets.
			m_pureAxeCore.setToDefault();
		}
    }
}
