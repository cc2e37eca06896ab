/*
 * Wraps an IAxeCore model in a dependency-property object so the UI layer can bind to axis values
 * and react to them. Each wrapper keeps its model in m_pureAxeCore and registers the pair in a
 * static dictionary, so createFromIAxeCore returns the existing wrapper for a model that is
 * already wrapped. Changes flow both ways. A dependency property change handler writes the new
 * value into the model. The model's axePropertyChanged event is mirrored back onto the dependency
 * property and then raised again with the wrapper as sender. Two flags stop a value from bouncing
 * between the two sides, and all plain properties and calculation methods forward straight to the
 * model.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.GARNOTEC;
using IXRIRIO.DraveNiaAllBase;
using System.ComponentModel;

namespace IXRIRIO.GarraRo
{
    public class CAxeCore : CAnimatable, IAxeCore
    {
        /// <summary>
        /// Set while model values are copied onto dependency properties, in initDepPropertyBindings
        /// and pureAxeCorePropertyChanged. The change handlers return early while it is set, so a
        /// mirrored value is not written back into the model it came from.
        /// </summary>
        private bool m_bInPureAxeValueChanged;
        /// <summary>
        /// Set around each write from a change handler into the model. pureAxeCorePropertyChanged
        /// does not test it, so model events raised during such a write are still mirrored onto the
        /// dependency properties.
        /// </summary>
        private bool m_bInDepPropertyChanged;

        #region dependencyProperties
            /// <summary>
            /// Each declared default stands only until initDepPropertyBindings copies the model's
            /// value in. absoluteMin and absoluteRange pass only the render flag, while currentMin
            /// and currentRange also pass the measure and arrange flags.
            /// </summary>
            public static readonly CUIDependencyProperty<double> absoluteMinProperty = new CUIDependencyProperty<double>("absoluteMin", "Sonstiges", 0,
                UIDependencyPropertyFlags.UIDPF_RENDER, false, absoluteMinPropertyChanged
                );
            public static readonly CUIDependencyProperty<double> absoluteRangeProperty = new CUIDependencyProperty<double>("absoluteRange", "Sonstiges", 100,
                UIDependencyPropertyFlags.UIDPF_RENDER, false, absoluteRangePropertyChanged
                );
            public static readonly CUIDependencyProperty<double> currentMinProperty = new CUIDependencyProperty<double>("currentMin", "Sonstiges", 0,
                UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false, currentMinPropertyChanged
                );
            public static readonly CUIDependencyProperty<double> currentRangeProperty = new CUIDependencyProperty<double>("currentRange", "Sonstiges", 100,
                UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false, currentRangePropertyChanged
                );
            /// <summary>
            /// defaultMin and defaultRange start as NaN and pass UIDPF_NONE, so changing them
            /// requests no layout or render pass.
            /// </summary>
            public static readonly CUIDependencyProperty<double> defaultMinProperty = new CUIDependencyProperty<double>("defaultMin", "Sonstiges", double.NaN,
                UIDependencyPropertyFlags.UIDPF_NONE, false, defaultMinPropertyChanged
                );
            public static readonly CUIDependencyProperty<double> defaultRangeProperty = new CUIDependencyProperty<double>("defaultRange", "Sonstiges", double.NaN,
                UIDependencyPropertyFlags.UIDPF_NONE, false, defaultRangePropertyChanged
                );
            /// <summary>
            /// minimumRange defaults to 1 and, like the current window, combines the measure,
            /// arrange and render flags.
            /// </summary>
            public static readonly CUIDependencyProperty<double> minimumRangeProperty = new CUIDependencyProperty<double>("minimumRange", "Sonstiges", 1,
                UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false, minimumRangePropertyChanged
                );
            public static readonly CUIDependencyProperty<bool> isAnimatedProperty = new CUIDependencyProperty<bool>("isAnimated", "Sonstiges", false,
                UIDependencyPropertyFlags.UIDPF_NONE, false, isAnimatedPropertyChanged
                );
            public static readonly CUIDependencyProperty<bool> inverseScreenDirectionProperty = new CUIDependencyProperty<bool>("inverseScreenDirection", "Sonstiges", false,
                UIDependencyPropertyFlags.UIDPF_RENDER, false, inverseScreenDirectionPropertyChanged
                );
            /// <summary>
            /// axeName and axeUnit start as empty strings and combine the measure, arrange and
            /// render flags.
            /// </summary>
            public static readonly CUIDependencyProperty<string> axeNameProperty = new CUIDependencyProperty<string>("axeName", "Sonstiges", "",
                UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false, axeNamePropertyChanged
                );
            public static readonly CUIDependencyProperty<string> axeUnitProperty = new CUIDependencyProperty<string>("axeUnit", "Sonstiges", "",
                UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false, axeUnitPropertyChanged
                );
            public static readonly CUIDependencyProperty<bool> absoluteScaleValuesProperty = new CUIDependencyProperty<bool>("absoluteScaleValues", "Sonstiges", false,
                UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER, false, absoluteScaleValuesPropertyChanged
                );
            /// <summary>
            /// scrollMax and calculatedScales have no change handler and are set only from the
            /// model. Writing them directly through setValue therefore changes nothing in the
            /// model.
            /// </summary>
            public static readonly CUIDependencyProperty<double> scrollMaxProperty = new CUIDependencyProperty<double>("scrollMax", "Sonstiges", 0,
                UIDependencyPropertyFlags.UIDPF_NONE, false
                );
            /// <summary>
            /// The default collection is created once, together with the static field;
            /// initDepPropertyBindings replaces it on each instance with the model's own list.
            /// </summary>
            public static readonly CUIDependencyProperty<IList<double>> calculatedScalesProperty = new CUIDependencyProperty<IList<double>>("calculatedScales", "Sonstiges", new System.Collections.ObjectModel.ObservableCollection<double>(),
                UIDependencyPropertyFlags.UIDPF_NONE, false
                );
            /// <summary>
            /// The handlers below share one pattern. Each casts the changed object back to
            /// CAxeCore, returns when the change was mirrored from the model, and otherwise reads
            /// the new value and assigns it to the model with m_bInDepPropertyChanged set. Example:
            /// setting currentMin to 5 stores 5 in the model. If the model then raises currentMin,
            /// the mirror sets the property to the model's value with m_bInPureAxeValueChanged set,
            /// so this handler returns at once when it runs again.
            /// </summary>
            private static void absoluteMinPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.absoluteMin = axeCore.getValue(absoluteMinProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void absoluteRangePropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.absoluteRange = axeCore.getValue(absoluteRangeProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void currentMinPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.currentMin = axeCore.getValue(currentMinProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void currentRangePropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.currentRange = axeCore.getValue(currentRangeProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void defaultMinPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.defaultMin = axeCore.getValue(defaultMinProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void defaultRangePropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.defaultRange = axeCore.getValue(defaultRangeProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void minimumRangePropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.minimumRange = axeCore.getValue(minimumRangeProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void isAnimatedPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.isAnimated = axeCore.getValue(isAnimatedProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void inverseScreenDirectionPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.inverseScreenDirection = axeCore.getValue(inverseScreenDirectionProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void axeNamePropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInDepPropertyChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.axeName = axeCore.getValue(axeNameProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void axeUnitPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.axeUnit = axeCore.getValue(axeUnitProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
            private static void absoluteScaleValuesPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
            {
                CAxeCore axeCore = (CAxeCore)e.dependencyObject;
                if (axeCore.m_bInPureAxeValueChanged)
                    return;

                axeCore.m_bInDepPropertyChanged = true;
                axeCore.m_pureAxeCore.absoluteScaleValues = axeCore.getValue(absoluteScaleValuesProperty);
                axeCore.m_bInDepPropertyChanged = false;
            }
        #endregion

        /// <summary>
        /// The wrapped model. The field initializer creates a fresh CPureAxeCore, which the
        /// protected constructor replaces with the model passed in.
        /// </summary>
        private IAxeCore m_pureAxeCore = new CPureAxeCore();
        public IAxeCore pureAxeCore
        {
            get { return m_pureAxeCore; }
        }

        /// <summary>
        /// Static map from each wrapped model to its wrapper, shared by every instance.
        /// Dictionary.Add throws when a model is already a key, so wrapping the same model twice
        /// through the protected constructor fails; createFromIAxeCore looks the model up first.
        /// </summary>
        protected static Dictionary<IAxeCore, CAxeCore> m_axeCoreDict = new Dictionary<IAxeCore, CAxeCore>();

        /// <summary>
        /// Wraps a new CPureAxeCore, so the dependency properties start with that model's own
        /// values rather than the defaults declared above.
        /// </summary>
        public CAxeCore(IGUIElementFactoryProvider a_guiFactoryProvider)
        {
            guiFactoryProvider = a_guiFactoryProvider;

            // Registration happens before seeding, so the wrapper can already be found by its
            // model while initDepPropertyBindings runs.
            m_axeCoreDict.Add(m_pureAxeCore, this);
            initDepPropertyBindings();
        }

        /// <summary>
        /// Returns null for a null model, the registered wrapper when the model was wrapped before,
        /// and otherwise a new wrapper that registers itself. In the reuse case
        /// a_guiFactoryProvider is ignored and the existing wrapper keeps its own provider.
        /// </summary>
        public static CAxeCore createFromIAxeCore(IAxeCore a_AxeCore, IGUIElementFactoryProvider a_guiFactoryProvider)
        {
            if (a_AxeCore == null)
                return null;

            if (m_axeCoreDict.ContainsKey(a_AxeCore))
                return m_axeCoreDict[a_AxeCore];

            //Kein Dictionary, da es diesen Wert noch nicht als CAxeCore gibt.
            return new CAxeCore(a_AxeCore, a_guiFactoryProvider);
        }

        protected CAxeCore(IAxeCore a_AxeCore, IGUIElementFactoryProvider a_guiFactoryProvider)
        {
            guiFactoryProvider = a_guiFactoryProvider;

            // Replaces the CPureAxeCore created by the field initializer before registering, so
            // the dictionary key is the caller's model.
            m_pureAxeCore = a_AxeCore;
            m_axeCoreDict.Add(m_pureAxeCore, this);
            initDepPropertyBindings();
        }

        public IAxeCore clone()
        {
            // Clones the model and wraps the copy in a new, registered wrapper with the same
            // factory provider.
            return new CAxeCore(m_pureAxeCore.clone(), guiFactoryProvider);
        }

        /// <summary>
        /// Copies the model values onto their dependency properties with m_bInPureAxeValueChanged
        /// set, so the change handlers don't write the same values back into the model. A null
        /// model leaves every property at its declared default and subscribes to nothing.
        /// </summary>
        private void initDepPropertyBindings()
        {
            if (m_pureAxeCore == null)
                return;

            m_bInPureAxeValueChanged = true;
            setValue(absoluteMinProperty, m_pureAxeCore.absoluteMin);
            setValue(absoluteRangeProperty, m_pureAxeCore.absoluteRange);
            setValue(currentMinProperty, m_pureAxeCore.currentMin);
            setValue(currentRangeProperty, m_pureAxeCore.currentRange);
            setValue(defaultMinProperty, m_pureAxeCore.defaultMin);
            setValue(defaultRangeProperty, m_pureAxeCore.defaultRange);
            setValue(minimumRangeProperty, m_pureAxeCore.minimumRange);
            setValue(scrollMaxProperty, m_pureAxeCore.scrollMax);
            setValue(calculatedScalesProperty, m_pureAxeCore.calculatedScales);
            setValue(isAnimatedProperty, m_pureAxeCore.isAnimated);
            setValue(inverseScreenDirectionProperty, m_pureAxeCore.inverseScreenDirection);
            setValue(axeNameProperty, m_pureAxeCore.axeName);
            setValue(axeUnitProperty, m_pureAxeCore.axeUnit);
            setValue(absoluteScaleValuesProperty, m_pureAxeCore.absoluteScaleValues);
            m_bInPureAxeValueChanged = false;

            // Subscribed only after seeding; from here on each model change is mirrored by
            // pureAxeCorePropertyChanged.
            m_pureAxeCore.axePropertyChanged += new PropertyChangedEventHandler(pureAxeCorePropertyChanged);
        }

        private void removeDepPropertyBindings()
        {
            if (m_pureAxeCore == null)
                return;

            m_pureAxeCore.axePropertyChanged -= pureAxeCorePropertyChanged;
        }

        /// <summary>
        /// Mirrors a model change onto the matching dependency property, also one caused by a
        /// dependency property handler (values the model derives, such as scrollMax, follow), and
        /// then forwards the event to this object's listeners.
        /// </summary>
        private void pureAxeCorePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Set before the switch, because each setValue below fires the matching change
            // handler, which must leave the model untouched.
            m_bInPureAxeValueChanged = true;

            switch (e.PropertyName)
            {
                case "absoluteMin":
                    setValue(absoluteMinProperty, m_pureAxeCore.absoluteMin);
                    break;
                case "absoluteRange":
                    setValue(absoluteRangeProperty, m_pureAxeCore.absoluteRange);
                    break;
                // absoluteMax and currentMax have no dependency property. The switch lists their
                // names only so they don't reach the default branch, and the event is still
                // forwarded below.
                case "absoluteMax":
                    break;
                case "currentMin":
                    setValue(currentMinProperty, m_pureAxeCore.currentMin);
                    break;
                case "currentRange":
                    setValue(currentRangeProperty, m_pureAxeCore.currentRange);
                    break;
                case "currentMax":
                    break;
                case "defaultMin":
                    setValue(defaultMinProperty, m_pureAxeCore.defaultMin);
                    break;
                case "defaultRange":
                    setValue(defaultRangeProperty, m_pureAxeCore.defaultRange);
                    break;
                case "minimumRange":
                    setValue(minimumRangeProperty, m_pureAxeCore.minimumRange);
                    break;
                case "scrollMax":
                    setValue(scrollMaxProperty, m_pureAxeCore.scrollMax);
                    break;
                case "calculatedScales":
                    setValue(calculatedScalesProperty, m_pureAxeCore.calculatedScales);
                    break;
                case "isAnimated":
                    setValue(isAnimatedProperty, m_pureAxeCore.isAnimated);
                    break;
                case "inverseScreenDirection":
                    setValue(inverseScreenDirectionProperty, m_pureAxeCore.inverseScreenDirection);
                    break;
                case "axeName":
                    setValue(axeNameProperty, m_pureAxeCore.axeName);
                    break;
                case "axeUnit":
                    setValue(axeUnitProperty, m_pureAxeCore.axeUnit);
                    break;
                case "absoluteScaleValues":
                    setValue(absoluteScaleValuesProperty, m_pureAxeCore.absoluteScaleValues);
                    break;
                // Any name not listed, including a null name, lands here and throws. A property
                // the model starts reporting therefore needs a case in this switch.
                default:
                    throw new NotImplementedException();
            }

            // Cleared before forwarding, so listeners that set values on this wrapper in response
            // reach the model again through the change handlers.
            m_bInPureAxeValueChanged = false;

            // Raised again with this wrapper as sender but with the model's original event
            // arguments.
            if (axePropertyChanged != null)
                axePropertyChanged(this, e);
        }

        public event PropertyChangedEventHandler axePropertyChanged;

        /// <summary>
        /// The properties below read and write the model directly. After a setter runs, the
        /// dependency property changes only if the model raises axePropertyChanged, which
        /// pureAxeCorePropertyChanged then mirrors.
        /// </summary>
        public double currentPrecition
        {
            get { return m_pureAxeCore.currentPrecition; }
        }

        public bool isAnimated
        {
            get { return m_pureAxeCore.isAnimated; }
            set { m_pureAxeCore.isAnimated = value; }
        }

        public double scrollMax
        {
            get { return m_pureAxeCore.scrollMax; }
        }

        public double absoluteMin
        {
            get { return m_pureAxeCore.absoluteMin; }
            set { m_pureAxeCore.absoluteMin = value; }
        }

        public double absoluteRange
        {
            get { return m_pureAxeCore.absoluteRange; }
            set { m_pureAxeCore.absoluteRange = value; }
        }

        public double currentMin
        {
            get { return m_pureAxeCore.currentMin; }
            set { m_pureAxeCore.currentMin = value; }
        }

        public double currentRange
        {
            get { return m_pureAxeCore.currentRange; }
            set { m_pureAxeCore.currentRange = value; }
        }

        public double defaultMin
        {
            get { return m_pureAxeCore.defaultMin; }
            set { m_pureAxeCore.defaultMin = value; }
        }

        public double defaultRange
        {
            get { return m_pureAxeCore.defaultRange; }
            set { m_pureAxeCore.defaultRange = value; }
        }

        public double minimumRange
        {
            get { return m_pureAxeCore.minimumRange; }
            set { m_pureAxeCore.minimumRange = value; }
        }

        public bool absoluteScaleValues
        {
            get { return m_pureAxeCore.absoluteScaleValues; }
            set { m_pureAxeCore.absoluteScaleValues = value; }
        }

        /// <summary>
        /// currentMax and absoluteMax exist only on the model; their change events pass through
        /// pureAxeCorePropertyChanged without touching any dependency property.
        /// </summary>
        public double currentMax
        {
            get { return m_pureAxeCore.currentMax; }
        }

        public double absoluteMax
        {
            get { return m_pureAxeCore.absoluteMax; }
        }

        public IList<double> calculatedScales
        {
            get { return m_pureAxeCore.calculatedScales; }
        }

        public bool inverseScreenDirection
        {
            get { return m_pureAxeCore.inverseScreenDirection; }
            set { m_pureAxeCore.inverseScreenDirection = value; }
        }
        #region value - ScreenValue convertion
        /// <summary>
        /// Virtual so a subclass can change the value-to-screen mapping. Because this public method
        /// implements the interface member, callers holding an IAxeCore reference still reach an
        /// override.
        /// </summary>
        public virtual double convertValueToScreenValue(double a_fValue, double a_fScreenExtend)
        {
            return m_pureAxeCore.convertValueToScreenValue(a_fValue, a_fScreenExtend);
        }

        public virtual double convertScreenValueToValue(double a_fScreenValue, double a_fScreenExtend)
        {
            return m_pureAxeCore.convertScreenValueToValue(a_fScreenValue, a_fScreenExtend);
        }
        #endregion
        public string axeName
        {
            get { return m_pureAxeCore.axeName; }
            set { m_pureAxeCore.axeName = value; }
        }

        public string axeUnit
        {
            get { return m_pureAxeCore.axeUnit; }
            set { m_pureAxeCore.axeUnit = value; }
        }

        #region Scale calculations
        /// <summary>
        /// The scale and format members below forward to the model with unchanged arguments. The
        /// virtual ones let a subclass replace them one at a time.
        /// </summary>
        public bool applyNewScaleListIfDifferent(IList<double> a_newScales)
        {
            return m_pureAxeCore.applyNewScaleListIfDifferent(a_newScales);
        }

        public virtual double calculateScale(int a_nMaxScales, double a_fRange, out int a_nFractionNr, out int a_nScalesCount)
        {
            return m_pureAxeCore.calculateScale(a_nMaxScales, a_fRange, out a_nFractionNr, out a_nScalesCount);
        }

        public virtual List<double> getScalesArray(int a_nScaleCount, double a_fMin, double a_fRange, double a_fIntervall)
        {
            return m_pureAxeCore.getScalesArray(a_nScaleCount, a_fMin, a_fRange, a_fIntervall);
        }
        public virtual IList<double> getFractions()
        {
            return m_pureAxeCore.getFractions();
        }

        /// <summary>
        /// Protected here, so callers using IAxeCore go through the explicit implementation further
        /// down. That implementation calls the model directly and never reaches an override of this
        /// method.
        /// </summary>
        protected virtual bool isFractionRecommended(double a_fScale, int a_nFractionNr)
        {
            return m_pureAxeCore.isFractionRecommended(a_fScale, a_nFractionNr);
        }

        public int currentScalesCount
        {
            get { return m_pureAxeCore.currentScalesCount; }
        }

        public int maxScalesCount
        {
            get { return m_pureAxeCore.maxScalesCount; }
            set { m_pureAxeCore.maxScalesCount = value; }
        }

        /// <summary>
        /// Forwards to the model. Any values the model changes are mirrored onto the dependency
        /// properties only if it reports them through axePropertyChanged.
        /// </summary>
        public bool calculateCurrentScale(int a_nMaxValues, bool a_bApplyNewScales)
        {
            return m_pureAxeCore.calculateCurrentScale(a_nMaxValues, a_bApplyNewScales);
        }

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

        /// <summary>
        /// Protected like isFractionRecommended, so it is only reached from within the class
        /// hierarchy, not through IAxeCore.
        /// </summary>
        protected virtual string getLongestFormatString(int a_nMaxValues)
        {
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

        public string getMaxLengthNumberString(double a_fValue, int a_nMaxValues)
        {
            return m_pureAxeCore.getMaxLengthNumberString(a_fValue, a_nMaxValues);
        }

        public virtual string getNumberStringWithFormat(double a_fValue, string a_strFormat)
        {
            return m_pureAxeCore.getNumberStringWithFormat(a_fValue, a_strFormat);
        }

        /// <summary>
        /// Explicit implementation, needed because the class member of this name is protected. It
        /// bypasses that virtual member, so a subclass override only affects calls made from inside
        /// the class hierarchy.
        /// </summary>
        bool IAxeCore.isFractionRecommended(double a_fScale, int a_nFractionNr)
        {
            return m_pureAxeCore.isFractionRecommended(a_fScale, a_nFractionNr);
        }

        /// <summary>
        /// Same as above for getLongestFormatString: calls through IAxeCore skip any override of
        /// the protected virtual method.
        /// </summary>
        string IAxeCore.getLongestFormatString(int a_nMaxValues)
        {
            return m_pureAxeCore.getLongestFormatString(a_nMaxValues);
        }
        #endregion

        /// <summary>
        /// Resets the model. The dependency properties follow only for the values the model reports
        /// through axePropertyChanged.
        /// </summary>
        public void setToDefault()
        {
            m_pureAxeCore.setToDefault();
        }

    }
}
