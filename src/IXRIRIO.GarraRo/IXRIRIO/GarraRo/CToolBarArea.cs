/*
 * Builds a toolbar of nine buttons through the GUI factory and turns clicks on them into internal
 * events for listeners in the same assembly. Two lock buttons flip the bool properties
 * areXAxesLocked and areYAxesLocked, whose static change callbacks route through virtual methods
 * to xLockedChangedEvent and yLockedChangedEvent. Four radio buttons (select, move, zoom in, zoom
 * out) raise toggleChangedEvent when checked, and listeners then read the isXxxChecked properties
 * to learn the active mode. Three push buttons each raise one event. Every button's visibility is
 * bound to its own isXxxVisible property, and nothing exists until onGuiFactoryAvailable runs
 * init.
 */
using System;
using IXRIRIO.GARNOTEC;

namespace IXRIRIO.GarraRo {
    public class CToolBarArea : CToolBar {
        /// <summary>
        /// The last constructor argument registers xLockedChanged as the change callback, so writes
        /// through setValue, including the lock button click, lead on to xLockedChangedEvent. Only
        /// the two lock properties carry callbacks.
        /// </summary>
        public static readonly CUIDependencyProperty<bool> areXAxesLockedProperty = new CUIDependencyProperty<bool>("areXAxesLocked", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false, xLockedChanged);
        public static readonly CUIDependencyProperty<bool> areYAxesLockedProperty = new CUIDependencyProperty<bool>("areYAxesLocked", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false, yLockedChanged);
        /// <summary>
        /// The visibility flags here and below have no callback; they act only through the
        /// SourceToTarget bindings made in init, each mapping one flag to one button's
        /// visibilityProperty.
        /// </summary>
        public static readonly CUIDependencyProperty<bool> isXLockVisibleProperty = new CUIDependencyProperty<bool>("isXLockVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        public static readonly CUIDependencyProperty<bool> isYLockVisibleProperty = new CUIDependencyProperty<bool>("isYLockVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        public static readonly CUIDependencyProperty<bool> isSelectVisibleProperty = new CUIDependencyProperty<bool>("isSelectVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        public static readonly CUIDependencyProperty<bool> isMoveVisibleProperty = new CUIDependencyProperty<bool>("isMoveVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        public static readonly CUIDependencyProperty<bool> isZoomInVisibleProperty = new CUIDependencyProperty<bool>("isZoomInVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        public static readonly CUIDependencyProperty<bool> isZoomOutVisibleProperty = new CUIDependencyProperty<bool>("isZoomOutVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        public static readonly CUIDependencyProperty<bool> isZoomAllVisibleProperty = new CUIDependencyProperty<bool>("isZoomAllVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        /// <summary>
        /// Despite its name, this flag controls the visibility of m_ctrlView11ToolbarButton, as
        /// bound in init.
        /// </summary>
        public static readonly CUIDependencyProperty<bool> isZoomDefaultVisibleProperty = new CUIDependencyProperty<bool>("isZoomDefaultVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        public static readonly CUIDependencyProperty<bool> isFitToSizeVisibleProperty = new CUIDependencyProperty<bool>("isFitToSizeVisible", "Sonstiges", true, UIDependencyPropertyFlags.UIDPF_NONE, false);
        #region IXRIRIO Published Methods
        /// <summary>
        /// Each published property wraps getValue and setValue, so the value lives in the
        /// dependency property store and bindings see every change made here; for the two lock
        /// properties the setter also triggers the change callback.
        /// </summary>
        public bool areXAxesLocked {
            get { return getValue<bool>(areXAxesLockedProperty); }
            set { setValue(areXAxesLockedProperty, value); }
        }

        public bool areYAxesLocked {
            get { return getValue<bool>(areYAxesLockedProperty); }
            set { setValue(areYAxesLockedProperty, value); }
        }

        public bool isXLockVisible {
            get { return getValue<bool>(isXLockVisibleProperty); }
            set { setValue(isXLockVisibleProperty, value); }
        }

        public bool isYLockVisible {
            get { return getValue<bool>(isYLockVisibleProperty); }
            set { setValue(isYLockVisibleProperty, value); }
        }

        public bool isSelectVisible {
            get { return getValue<bool>(isSelectVisibleProperty); }
            set { setValue(isSelectVisibleProperty, value); }
        }

        public bool isMoveVisible {
            get { return getValue<bool>(isMoveVisibleProperty); }
            set { setValue(isMoveVisibleProperty, value); }
        }

        public bool isZoomInVisible {
            get { return getValue<bool>(isZoomInVisibleProperty); }
            set { setValue(isZoomInVisibleProperty, value); }
        }

        public bool isZoomOutVisible {
            get { return getValue<bool>(isZoomOutVisibleProperty); }
            set { setValue(isZoomOutVisibleProperty, value); }
        }
                
        public bool isZoomAllVisible {
            get { return getValue<bool>(isZoomAllVisibleProperty); }
            set { setValue(isZoomAllVisibleProperty, value); }
        }
                
        public bool isZoomDefaultVisible {
            get { return getValue<bool>(isZoomDefaultVisibleProperty); }
            set { setValue(isZoomDefaultVisibleProperty, value); }
        }

        public bool isFitToSizeVisible {
            get { return getValue<bool>(isFitToSizeVisibleProperty); }
            set { setValue(isFitToSizeVisibleProperty, value); }
        }

        /// <summary>
        /// Raised when any of the four radio buttons becomes checked; it carries no payload, so
        /// handlers query isSelectChecked, isMoveChecked, isZoomInChecked or isZoomOutChecked to
        /// find the new mode.
        /// </summary>
        internal event EventHandler toggleChangedEvent;

        internal event EventHandler xLockedChangedEvent;

        internal event EventHandler yLockedChangedEvent;
        
        /// <summary>
        /// zoom11ClickedEvent comes from m_ctrlView11ToolbarButton; zoomToSizeClickedEvent comes
        /// from the zoom-all button, while the fit-to-size button has its own
        /// fitToSizeClickedEvent.
        /// </summary>
        internal event EventHandler zoom11ClickedEvent;
        
        internal event EventHandler zoomToSizeClickedEvent;
        
        internal event EventHandler fitToSizeClickedEvent;
        #endregion

        /// <summary>
        /// The lock buttons are plain buttons, not toggle buttons: the locked state lives in
        /// areXAxesLocked and areYAxesLocked, and only the bound images inside show it.
        /// </summary>
        private CButton m_ctrlLockXAxesToolbarButton;
        private CButton m_ctrlLockYAxesToolbarButton;
        /// <summary>
        /// Created through createRadioButton; their checkState is what the isXxxChecked properties
        /// report.
        /// </summary>
        private CToggleButton m_ctrlSelectToolbarButton;
        private CToggleButton m_ctrlMoveToolbarButton;
        private CToggleButton m_ctrlZoomInToolbarButton;
        private CToggleButton m_ctrlZoomOutToolbarButton;
        private CButton m_ctrlZoomAllToolbarButton;
        private CButton m_ctrlFitToSizeToolbarButton;
        private CButton m_ctrlView11ToolbarButton;
        
        /// <summary>
        /// init uses guiFactory for every button and image, so the toolbar is built here, after the
        /// base class has handled the factory becoming available.
        /// </summary>
        protected override void onGuiFactoryAvailable() {
            base.onGuiFactoryAvailable();
            init();
        }
        
        private void init() {
            // init components            
            while(children.Count > 0) {
                // Clearing existing children first means a repeated init rebuilds the toolbar
                // instead of appending a second set of nine buttons; the old buttons are only
                // removed from the toolbar.
                removeChildAt(0);
            }

            // Every button follows the same recipe: create through the factory, size 24 by 24 with
            // padding 1, set image content, attach a handler, then bind visibility to its
            // isXxxVisible flag.
            m_ctrlLockXAxesToolbarButton = guiFactory.createButton();
            m_ctrlLockXAxesToolbarButton.width = 24;
            m_ctrlLockXAxesToolbarButton.height = 24;
            m_ctrlLockXAxesToolbarButton.padding = new TThickness(1);

            // The content grid holds both a closed and an open lock image; both bind to
            // areXAxesLocked, but through converters constructed with false and true respectively,
            // so the two images take their visibility from one flag under opposite converter
            // settings.
            CGridPanel contentPanelLockXToolbarButton = new CGridPanel();
            CImage tmpImg = new CImage() { source = guiFactory.createImageSource("LockXImage"), stretch = Stretch.Fill };
            tmpImg.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, areXAxesLockedProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter(false));
            contentPanelLockXToolbarButton.addChild(tmpImg);
            CImage tmpImg2 = new CImage() { source = guiFactory.createImageSource("LockXOpenImage"), stretch = Stretch.Fill };
            tmpImg2.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, areXAxesLockedProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter(true));
            contentPanelLockXToolbarButton.addChild(tmpImg2);
            m_ctrlLockXAxesToolbarButton.content = contentPanelLockXToolbarButton;
            m_ctrlLockXAxesToolbarButton.click += m_ctrlLockXAxesToolbarButton_Click;
            // The button itself follows isXLockVisible through a converter built without an
            // argument, independent of the lock state that drives the images inside it.
            m_ctrlLockXAxesToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isXLockVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());


            // Same construction as the X lock button, with areYAxesLocked for the images and
            // isYLockVisible for the button. tmpImg and tmpImg2 are reused as locals; the images
            // already placed in the first grid keep their own bindings.
            m_ctrlLockYAxesToolbarButton = guiFactory.createButton();
            m_ctrlLockYAxesToolbarButton.width = 24;
            m_ctrlLockYAxesToolbarButton.height = 24;
            m_ctrlLockYAxesToolbarButton.padding = new TThickness(1);
            CGridPanel contentPanelYToolbarButton = new CGridPanel();
            tmpImg = new CImage() { source = guiFactory.createImageSource("LockYImage"), stretch = Stretch.Fill };
            tmpImg.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, areYAxesLockedProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter(false));
            contentPanelYToolbarButton.addChild(tmpImg);
            tmpImg2 = new CImage() { source = guiFactory.createImageSource("LockYOpenImage"), stretch = Stretch.Fill };
            tmpImg2.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, areYAxesLockedProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter(true));
            contentPanelYToolbarButton.addChild(tmpImg2);
            m_ctrlLockYAxesToolbarButton.content = contentPanelYToolbarButton;
            m_ctrlLockYAxesToolbarButton.click += m_ctrlLockYAxesToolbarButton_Click;
            m_ctrlLockYAxesToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isYLockVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());

            
            // The four radio buttons in this block do not have separate events; all of them report
            // through the shared onToggleChanged.
            m_ctrlSelectToolbarButton = guiFactory.createRadioButton();
            m_ctrlSelectToolbarButton.width = 24;
            m_ctrlSelectToolbarButton.height = 24;
            m_ctrlSelectToolbarButton.padding = new TThickness(1);
            m_ctrlSelectToolbarButton.content = new CImage() { source = guiFactory.createImageSource("CursorImage"), stretch = Stretch.Fill };
            // The initial Checked state is set before the checkedEvent handler is attached, so
            // building the toolbar does not raise toggleChangedEvent through it; select is the
            // starting mode.
            m_ctrlSelectToolbarButton.checkState = CheckState.Checked;
            // The handler ignores sender and arguments and calls the virtual onToggleChanged, so a
            // subclass can intercept all four mode changes in one place.
            m_ctrlSelectToolbarButton.checkedEvent += new EventHandler((object s, EventArgs e) => { onToggleChanged(); });
            m_ctrlSelectToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isSelectVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());

            m_ctrlMoveToolbarButton = guiFactory.createRadioButton();
            m_ctrlMoveToolbarButton.width = 24;
            m_ctrlMoveToolbarButton.height = 24;
            m_ctrlMoveToolbarButton.padding = new TThickness(1);
            m_ctrlMoveToolbarButton.content = new CImage() { source = guiFactory.createImageSource("HandImage"), stretch = Stretch.Fill };
            m_ctrlMoveToolbarButton.checkedEvent += new EventHandler((object s, EventArgs e) => { onToggleChanged(); });
            m_ctrlMoveToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isMoveVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());

            m_ctrlZoomInToolbarButton = guiFactory.createRadioButton();
            m_ctrlZoomInToolbarButton.width = 24;
            m_ctrlZoomInToolbarButton.height = 24;
            m_ctrlZoomInToolbarButton.padding = new TThickness(1);
            m_ctrlZoomInToolbarButton.content = new CImage() { source = guiFactory.createImageSource("ZoomInImage"), stretch = Stretch.Fill };
            m_ctrlZoomInToolbarButton.checkedEvent += new EventHandler((object s, EventArgs e) => { onToggleChanged(); });
            m_ctrlZoomInToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isZoomInVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());
            
            m_ctrlZoomOutToolbarButton = guiFactory.createRadioButton();
            m_ctrlZoomOutToolbarButton.width = 24;
            m_ctrlZoomOutToolbarButton.height = 24;
            m_ctrlZoomOutToolbarButton.padding = new TThickness(1);
            m_ctrlZoomOutToolbarButton.content = new CImage() { source = guiFactory.createImageSource("ZoomOutImage"), stretch = Stretch.Fill };
            m_ctrlZoomOutToolbarButton.checkedEvent += new EventHandler((object s, EventArgs e) => { onToggleChanged(); });                       
            m_ctrlZoomOutToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isZoomOutVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());

            // Created and added before the zoom-all button, so it comes before it among the
            // children.
            m_ctrlFitToSizeToolbarButton = guiFactory.createButton();
            m_ctrlFitToSizeToolbarButton.width = 24;
            m_ctrlFitToSizeToolbarButton.height = 24;
            m_ctrlFitToSizeToolbarButton.padding = new TThickness(1);
            m_ctrlFitToSizeToolbarButton.content = new CImage() { source = guiFactory.createImageSource("fit_to_sizeImage"), stretch = Stretch.Fill };
            m_ctrlFitToSizeToolbarButton.click += m_ctrlFitToSizeToolbarButton_Click;
            m_ctrlFitToSizeToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isFitToSizeVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());

            // Clicks here raise zoomToSizeClickedEvent, so a listener wanting the zoom-all action
            // must subscribe to that event rather than fitToSizeClickedEvent.
            m_ctrlZoomAllToolbarButton = guiFactory.createButton();
            m_ctrlZoomAllToolbarButton.width = 24;
            m_ctrlZoomAllToolbarButton.height = 24;
            m_ctrlZoomAllToolbarButton.padding = new TThickness(1);
            m_ctrlZoomAllToolbarButton.content = new CImage() { source = guiFactory.createImageSource("ZoomAllImage"), stretch = Stretch.Fill };
            m_ctrlZoomAllToolbarButton.click += m_ctrlZoomAllToolbarButton_Click;
            m_ctrlZoomAllToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isZoomAllVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());

            // The ZoomDefault button was previously saving the initial view state coordinates and then reverting back to it. With the ability ot saving the session, the default does not represent a "Zoom11", but a reset coordinate, depending on the session. 
            // That's why it is now overwritten with the zoom to 11 Button.
            m_ctrlView11ToolbarButton = guiFactory.createButton();
            m_ctrlView11ToolbarButton.width = 24;
            m_ctrlView11ToolbarButton.height = 24;
            m_ctrlView11ToolbarButton.padding = new TThickness(1);
            m_ctrlView11ToolbarButton.content = new CImage() { source = guiFactory.createImageSource("Zoom11Image"), stretch = Stretch.Fill };
            m_ctrlView11ToolbarButton.click += m_ctrlView11ToolbarButton_Click;
            // Bound to isZoomDefaultVisibleProperty, so setting isZoomDefaultVisible hides or
            // shows this View11 button.
            m_ctrlView11ToolbarButton.createBinding<Visibility, bool>(visibilityProperty, new CDepBindingPoint<bool>(this, isZoomDefaultVisibleProperty), BindingDirection.SourceToTarget, new CBoolToVisibilityConverter());

            // add components
            addChild(m_ctrlLockXAxesToolbarButton);
            // Children are added in the order lock X, lock Y, select, move, zoom in, zoom out, fit
            // to size, zoom all, View11; reordering these calls changes their order in children.
            addChild(m_ctrlLockYAxesToolbarButton);
            addChild(m_ctrlSelectToolbarButton);
            addChild(m_ctrlMoveToolbarButton);
            addChild(m_ctrlZoomInToolbarButton);
            addChild(m_ctrlZoomOutToolbarButton);
            addChild(m_ctrlFitToSizeToolbarButton);
            addChild(m_ctrlZoomAllToolbarButton);
            addChild(m_ctrlView11ToolbarButton);
        }
        
        /// <summary>
        /// These read the radio buttons' checkState directly; the fields are assigned only in init,
        /// so they must be read after onGuiFactoryAvailable has run, otherwise the field is still
        /// null.
        /// </summary>
        public bool isSelectChecked => m_ctrlSelectToolbarButton.checkState == CheckState.Checked;

        public bool isZoomInChecked => m_ctrlZoomInToolbarButton.checkState == CheckState.Checked;

        public bool isZoomOutChecked => m_ctrlZoomOutToolbarButton.checkState == CheckState.Checked;

        public bool isMoveChecked => m_ctrlMoveToolbarButton.checkState == CheckState.Checked;

        /// <summary>
        /// Virtual so a subclass can react to mode changes; an override that skips
        /// base.onToggleChanged stops toggleChangedEvent. With no subscribers the null-conditional
        /// Invoke does nothing.
        /// </summary>
        protected virtual void onToggleChanged() {
            toggleChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Static because the dependency property is static; the changed instance arrives in
        /// e.dependencyObject and is cast back, and the hard cast would throw InvalidCastException
        /// if the property were set on an object of another type.
        /// </summary>
        private static void xLockedChanged(object sender, CDependencyPropertyChangedEventArgs e) {
            CToolBarArea tba = (CToolBarArea) e.dependencyObject;
            tba.onXLockedChanged();
        }

        /// <summary>
        /// Y counterpart of xLockedChanged, routing the changed instance to onYLockedChanged.
        /// </summary>
        private static void yLockedChanged(object sender, CDependencyPropertyChangedEventArgs e) {
            CToolBarArea tba = (CToolBarArea) e.dependencyObject;
            tba.onYLockedChanged();
        }

        /// <summary>
        /// Overridable step between the property callback and xLockedChangedEvent; as with
        /// onToggleChanged, an override must call the base to keep the event raised.
        /// </summary>
        protected virtual void onXLockedChanged() {
            xLockedChangedEvent?.Invoke(this, EventArgs.Empty);
        }
        
        protected virtual void onYLockedChanged() {
            yLockedChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Forwards the click with this toolbar as sender rather than the button, so listeners
        /// never see the inner button.
        /// </summary>
        private void m_ctrlView11ToolbarButton_Click(object sender, EventArgs e) {
            zoom11ClickedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises fitToSizeClickedEvent with this toolbar as sender; EventArgs.Empty is passed, so
        /// listeners get no click details.
        /// </summary>
        private void m_ctrlFitToSizeToolbarButton_Click(object sender, EventArgs e) {
            fitToSizeClickedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void m_ctrlZoomAllToolbarButton_Click(object sender, EventArgs e) {
            zoomToSizeClickedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Toggles through the property setter, so one click both updates the lock images via their
        /// bindings and reaches xLockedChangedEvent through the change callback. For example, with
        /// areXAxesLocked true, a click writes false, the bound images update and listeners receive
        /// xLockedChangedEvent.
        /// </summary>
        private void m_ctrlLockXAxesToolbarButton_Click(object sender, EventArgs e) {
            areXAxesLocked = ! areXAxesLocked;
        }

        /// <summary>
        /// Same as the X handler, flipping areYAxesLocked so yLockedChanged and yLockedChangedEvent
        /// follow.
        /// </summary>
        private void m_ctrlLockYAxesToolbarButton_Click(object sender, EventArgs e) {
            areYAxesLocked = ! areYAxesLocked;
        }
    }
}
