/*
 * Builds a WPF element tree from a layout table and keeps it current without rebuilding it.
 * loadFromDataModel stores the table, resolvers and image directory, and then calls
 * rebuildContent. rebuildContent walks the table entries in order. It creates one element per
 * entry and nests the following entries into panels according to child counts. While doing so it
 * registers hide/collapse conditions, entries with volatile values and volatile properties in
 * instance collections. Properties are applied by reflection from strings resolved through the
 * value resolver, optionally with an animation prefix, and margin and border sides are combined
 * into one Thickness. updateContent replays only the registered items, and any exception in either
 * path replaces the content with a red error text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Windows;
using IXRIRIO.TermResolver;
using System.Windows.Media.Animation;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Data;
using System.Reflection;
using IXRIRIO.BaseLayoutEngine.DataModel;
using System.ComponentModel;
using System.Windows.Shapes;
using System.Globalization;
using IXRIRIO.CommonWPFControls;
using ShaderEffectLibrary;
using System.Windows.Media.Effects;

namespace IXRIRIO.BaseLayoutEngine
{

    /// <summary>
    /// A WPF Control which is able to parse an CLayoutTable and will construct the
    /// corresponding WPF Visual Tree.<br></br>
    /// 
    /// The control can be configured using variables from the TermResolver-API.<br></br>
    ///  
    /// The Control uses a TermResolver to resolve Terms and format the termContent
    /// before the content is shown. 
    ///  
    /// The LinkParser is used to resolve a Link to an object or 
    /// perform an operation defined in a link.
    /// </summary>
    public class CBaseLayoutManagerControl : Decorator
    {
        /// <summary>
        /// Shared highlight background, built and frozen once in the static constructor so every
        /// instance and every highlighted element can use the same brush object.
        /// </summary>
        private static readonly Brush HIGHLIGHT_BACKGROUND_BRUSH;
      
        /// <summary>the defining table</summary>
        private CLayoutTable m_layoutTable;
        /// <summary>this object is used to resolve variables.</summary>
        protected IValueResolver m_valueResolver;
        /// <summary>this object is used to resolve Links.</summary>
        protected ILinkResolver m_linkResolver;
        /// <summary>Will be prepended to URIs with Images to form an absolute path</summary>
        protected String m_strImageDirectory;

        /// <summary>
        /// All conditions that  are not evaluated with empty content and thus have the result 'false'
        /// (i.e. {$A > 20}), will ensure the corresponding visibility and sizing behaviour, i.e.
        /// the Element will hide.
        /// </summary>
        protected List<CConditionEvaluator> m_visibilityConditions = new List<CConditionEvaluator>();
 
        /// <summary>
        /// All entries that are displaying Volatile Value should be inserted here. This list will be traversed,
        /// if the content of displayed variables changes, to update only those WPF-Elements, that really change during
        /// the update.
        /// </summary>
        private List<CLayoutTableEntry> m_volatileValueLayoutEntries = new List<CLayoutTableEntry>();

        /// <summary>
        /// Maps each layout entry to the WPF elements created for it.
        /// </summary>
        private Dictionary<CLayoutTableEntry, List<FrameworkElement>> m_layoutEntryToFrameworkElementDict = new Dictionary<CLayoutTableEntry, List<FrameworkElement>>();

        /// <summary>
        /// Maps each element to the subset of its properties whose value strings the resolver
        /// reported as volatile. It is filled only during a build, when setProperties runs with
        /// a_bBuildVolatileList true, and is replayed by updateVolatileProperties.
        /// </summary>
        private Dictionary<FrameworkElement, List<CProperty>> m_volatilePropertiesDict = new Dictionary<FrameworkElement, List<CProperty>>();


        //static CBaseLayoutManagerControl Constructor
        static CBaseLayoutManagerControl()
        {
            //Initialize the brush used to highlighet elements
            Color color1 = Color.FromArgb(255, 192, 192, 192); //gray
            Color color2 = Color.FromArgb(255, 234, 234, 234); //almost white

            // The stops put gray at both ends and near-white at offset 0.5, so with angle 90 the
            // gradient runs top to bottom and is lightest across its centre.
            GradientStop stop1 = new GradientStop(color1, 0);
            GradientStop stop2 = new GradientStop(color2, 0.5);
            GradientStop stop3 = new GradientStop(color1, 1);

            HIGHLIGHT_BACKGROUND_BRUSH = new LinearGradientBrush(new GradientStopCollection(new List<GradientStop>() { stop1, stop2, stop3 }), 90);

            // Freezing makes the brush unmodifiable and shareable; highlightElement assigns this
            // one instance to every highlighted element.
            HIGHLIGHT_BACKGROUND_BRUSH.Freeze();
        }
        /// <summary>
        /// Parses the LayoutTable and constructs the WPF UI.
        /// </summary>
        /// <param name="a_layoutTable"></param>
        /// <param name="a_IValueResolver"></param>
        /// <param name="a_linkResolver"></param>
        /// <param name="a_strImageDirectory"></param>
        public void loadFromDataModel(CLayoutTable a_layoutTable, IValueResolver a_IValueResolver, ILinkResolver a_linkResolver, String a_strImageDirectory)
        {
            // These fields are overwritten before rebuilding because the build and every later
            // update read them.
            this.m_layoutTable = a_layoutTable;
            this.m_valueResolver = a_IValueResolver;
            this.m_linkResolver = a_linkResolver;
            this.m_strImageDirectory = a_strImageDirectory;
            // The whole tree is discarded and rebuilt, so a second call replaces all elements and
            // registrations made by the first.
            rebuildContent();
        }
        /// <summary>
        /// Updates the visibility conditions, the volatile values and the volatile properties
        /// of the already constructed UI-Elements.
        /// </summary>        
        public void updateContent()
        {
            // The three steps only read registries filled by rebuildContent, so before any build
            // nothing changes. Visibility is evaluated first, then text and image values, then
            // volatile properties.
            try
            {
                updateVisiblityConditions();
                updateVolatileValueElements();
                updateVolatileProperties();
            }
            catch (Exception ex)
            {
                // Any exception discards the displayed tree and shows only the outermost message
                // in red; the registries still reference the old elements until the next rebuild.
                this.Child = new TextBlock() { Text = ex.Message, Foreground = Brushes.Red };
            }
        }

        private void updateVolatileProperties()
        {
            foreach (KeyValuePair<FrameworkElement, List<CProperty>> kvp in m_volatilePropertiesDict)
            {
                // Passes false so the replayed properties are not added to
                // m_volatilePropertiesDict again; adding a key while this loop enumerates the
                // dictionary would throw.
                setProperties(kvp.Key, kvp.Value, false);
            }
        }

        private void updateVolatileValueElements()
        {
            // Only Text and Image entries can be in this list, since createFrameworkElement sets
            // the volatile flag for no other entry type.
            foreach (CLayoutTableEntry entry in this.m_volatileValueLayoutEntries)
            {
                // The indexer always finds the key, because parseFrameworkElementEntry records an
                // entry in the element dictionary whenever it records it as volatile.
                foreach (FrameworkElement frameworkElementToUpdate in this.m_layoutEntryToFrameworkElementDict[entry])
                {
                    setValueForFrameworkElement(frameworkElementToUpdate, entry);
                }
            }
        }
        /// <summary>
        /// rebuilds the whole content. This is where the actual parsing of the  From-Table takes place.
        /// </summary>
        public void rebuildContent()
        {
            try
            {
                FrameworkElement mainElement = null;
                // Parsing only appends to these registries, so they are emptied first; otherwise
                // updates would still touch elements of the previous tree.
                m_visibilityConditions.Clear();
                m_volatileValueLayoutEntries.Clear();
                m_layoutEntryToFrameworkElementDict.Clear();
                m_volatilePropertiesDict.Clear();

                // mainElement starts null, so the first entries of the table decide what becomes
                // the root.
                fillFrameworkElementWithContent(m_layoutTable, ref mainElement);

                this.Child = mainElement;
                // Evaluates all registered conditions once after the tree is attached, so the
                // bound Visibility values reflect current data from the start.
                updateVisiblityConditions();
            }
            catch (Exception ex)
            {
                this.Child = new TextBlock() { Text = ex.Message, Foreground = Brushes.Red };
            }
        }


        /// <summary>
        /// Calculates if conditions have changed and thus 
        /// the visibility of UI-Elements has to be changed.
        /// </summary>
        protected virtual void updateVisiblityConditions()
        {
            foreach (CConditionEvaluator ce in m_visibilityConditions)
            {
                ce.updateResult(); //this will raise the resultsChanged event.
            }
        }

        /// <summary>
        /// Parses a PanelEntry and inserts the content into the given WPF FrameworkElement.
        /// </summary>
        /// <param name="a_layoutTable"></param>
        /// <param name="a_mainElement"></param>
        private void fillFrameworkElementWithContent(CLayoutTable a_layoutTable, ref FrameworkElement a_mainElement)
        {
            // The two stacks run in parallel: each open panel sits on stackOfPanels, and the
            // number of children it may still accept sits at the same depth on
            // stackOfElementCounts.
            Stack<IAddChild> stackOfPanels = new Stack<IAddChild>();
            Stack<int> stackOfElementCounts = new Stack<int>();

            // A panel passed in, as for a nested CPanelTable, becomes the root with an unlimited
            // count, so every entry of that sub-table is added to it.
            if (a_mainElement != null)
            {
                stackOfPanels.Push((IAddChild)a_mainElement);
                stackOfElementCounts.Push(int.MaxValue);
            }
            try
            {
                foreach (CLayoutTableEntry layoutTableEntry in a_layoutTable.layoutEntries)
                {
                    // An evaluator is created for every entry, but it is bound and registered only
                    // when the else type is Hide or Collapse.
                    CConditionEvaluator conditionEvaluator = new CConditionEvaluator(layoutTableEntry.condition, m_valueResolver);

                    Visibility visibility = Visibility.Visible;

                    // elseType chooses the Visibility used when the condition fails. The default
                    // Visible means the element is shown unconditionally and no binding is made.
                    if (layoutTableEntry.condition.elseType == ElseType.Hide)
                    {
                        visibility = Visibility.Hidden;
                    }
                    if (layoutTableEntry.condition.elseType == ElseType.Collapse)
                    {
                        visibility = Visibility.Collapsed;
                    }
                    
                    int addChildrenCount;
                    // addChildrenCount tells how many following entries become children of this
                    // element; 0 means it takes none.
                    FrameworkElement currentElement = parseFrameworkElementEntry(layoutTableEntry, out addChildrenCount);

                    // Entry types that createFrameworkElement does not handle return null and are
                    // skipped entirely, without using up a slot in the open panel.
                    if (currentElement != null)
                    {
                        if (visibility != Visibility.Visible)
                        {
                            // Binds Visibility to the evaluator's currentValue; the converter
                            // receives the chosen Hidden or Collapsed value as its parameter.
                            Binding myBinding = new Binding()
                                                    {
                                                        Source = conditionEvaluator,
                                                        Path = new PropertyPath("currentValue"),
                                                        Converter = new CFlexBoolToVisibilityConverter(),
                                                        ConverterParameter = visibility
                                                    };
                            currentElement.SetBinding(UIElement.VisibilityProperty, myBinding);
                            // Registered so that updateVisiblityConditions re-evaluates it;
                            // evaluators not in this list are never updated.
                            m_visibilityConditions.Add(conditionEvaluator);
                        }
                        

                        // An empty stack means there is no open panel: either nothing has been
                        // placed yet, or the root has already taken all of its children.
                        if (stackOfPanels.Count == 0)
                        {
                            if (a_mainElement != null) // The root is full, so it is moved into an implicit StackPanel together with the following entries.
                            {
                                StackPanel rootPanel = new StackPanel();
                                rootPanel.Children.Add(a_mainElement);
                                a_mainElement = rootPanel;
                                stackOfPanels.Push((IAddChild)a_mainElement);
                                stackOfElementCounts.Push(int.MaxValue);
                            }
                            else if (addChildrenCount == 0)
                            {
                                // A first entry that takes no children gets an implicit StackPanel
                                // root and then falls through to be added into it.
                                a_mainElement = new StackPanel();
                                stackOfPanels.Push((IAddChild)a_mainElement);
                                stackOfElementCounts.Push(int.MaxValue);
                            }
                            else
                            {
                                // A first entry that takes children becomes the root itself and is
                                // opened with its own count instead of being added anywhere.
                                a_mainElement = currentElement;
                                stackOfPanels.Push((IAddChild)currentElement);
                                stackOfElementCounts.Push(addChildrenCount);
                                continue; //otherwise insertion of children of root element fails
                            }
                        }

                        // Adds to the innermost open panel and uses up one of its slots. Example:
                        // entries StackPanel(2), Text A, Text B, Text C. The StackPanel becomes
                        // the root with count 2, A leaves 1, and B reaches 0 and closes it. C then
                        // finds the stack empty, so the root is wrapped in a new StackPanel and C
                        // is added beside it.
                        stackOfPanels.Peek().AddChild(currentElement);
                        int max = stackOfElementCounts.Pop();
                        max--;
                        // When the count reaches zero the panel is closed, and later entries go to
                        // the next panel down the stack. If the root closes and more entries
                        // follow, the stack is empty again and the next entry moves the root into
                        // an implicit StackPanel.
                        if (max == 0)
                        {
                            stackOfPanels.Pop();
                        }
                        else
                        {
                            stackOfElementCounts.Push(max);
                        }
                        // A panel that takes children is opened after it has been added, so the
                        // next entries go into it before they go to its parent.
                        if (addChildrenCount > 0)
                        {
                            stackOfPanels.Push((IAddChild)currentElement);
                            stackOfElementCounts.Push(addChildrenCount);
                        }

                        
                    }
                }
                // Reached with a null root only when no entry produced an element, for example an
                // empty table or only unknown types.
                if (a_mainElement == null)
                {
                    throw new Exception("No valid Layout-Root Element!");
                }
            }
            catch(Exception ex)
            {
                // Wraps the error with the table name. Nested tables wrap again on the way out, so
                // the message names each table on the path to the failing entry.
                throw new Exception("Table: " + a_layoutTable.name + " Error: " + ex.Message, ex);
            }

        }

        /// <summary>
        /// Attach properties, values, etc to a wpf element
        /// </summary>
        /// <param name="a_entry"></param>
        /// <param name="a_bVolatile"></param>
        /// <param name="a_nAddChildrenCount"></param>
        /// <returns></returns>
        protected virtual FrameworkElement createFrameworkElement(CLayoutTableEntry a_entry, out bool a_bVolatile, out int a_nAddChildrenCount)
        {
            // The outputs default to no children and not volatile; each branch overrides only what
            // applies to it.
            a_nAddChildrenCount = 0;
            a_bVolatile = false;
            if (a_entry.layoutEntryType == CLayoutEntryType.Text)
            {
                TextBlock frameworkElement = new TextBlock();
                frameworkElement.TextWrapping = TextWrapping.Wrap;

                setValueForFrameworkElement(frameworkElement, a_entry);

                // Volatility is judged on the raw string before it is resolved; only if the
                // resolver reports it volatile is the entry refreshed by updateContent.
                a_bVolatile = m_valueResolver.isVolatile(((CLString)a_entry.Value.entryValue).rawValue);

                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Image)
            {
                Image frameworkElement = new Image();
                // Stretch.None shows the image at its natural pixel size.
                frameworkElement.Stretch = Stretch.None;
                setValueForFrameworkElement(frameworkElement, a_entry);
                a_bVolatile = m_valueResolver.isVolatile(((CLString)a_entry.Value.entryValue).rawValue);
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.StackPanel)
            {
                FrameworkElement frameworkElement = new StackPanel();

                // A panel value is either a whole sub-table or a child count. With a sub-table the
                // panel is filled right away and returns with count 0, so the outer table's
                // following entries are not nested into it.
                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;
                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref frameworkElement);
                }
                else
                {
                    // Without a sub-table, the following entries of the current table are nested
                    // into this panel according to the count.
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.DockPanel)
            {
                FrameworkElement frameworkElement = new DockPanel();

                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;
                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref frameworkElement);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.WrapPanel)
            {
                FrameworkElement frameworkElement = new WrapPanel();

                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;
                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref frameworkElement);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.OverlapPanel)
            {
                // A Grid without row or column definitions places all children in the same cell,
                // so they overlap.
                FrameworkElement frameworkElement = new Grid();

                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable; //if entry Value is PanelTable, not only numberOfElements                
                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref frameworkElement);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.TablePanel)
            {
                FrameworkElement frameworkElement = new CTablePanel();

                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable; //if entry Value is PanelTable, not only numberOfElements                
                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref frameworkElement);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Border)
            {
                Border frameworkElement = new Border();
                // A Border holds a single child, so exactly the next entry is nested into it.
                a_nAddChildrenCount = 1;
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Rectangle)
            {
                // Shapes take no value and no children; their appearance comes only from
                // properties.
                return new Rectangle();
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Ellipse)
            {
                return new Ellipse();
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Needle)
            {
                // The needle's image is assigned once here; because the volatile flag stays false,
                // updateContent does not refresh it.
                CNeedle needleControl = new CNeedle();
                setValueForFrameworkElement(needleControl, a_entry);
                return needleControl;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Line)
            {
                return new Line();
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.ScrollViewer)
            {
                ScrollViewer frameworkElement = new ScrollViewer();
                // Same single-child rule as Border: exactly the next entry becomes the content.
                a_nAddChildrenCount = 1;
                return frameworkElement;
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Viewbox)
            {
                Viewbox frameworkElement = new Viewbox();
                a_nAddChildrenCount = 1;
                return frameworkElement;
            }
            // Any other entry type yields null, which the callers skip.
            return null;
        }

        /// <summary>
        /// An int value gives exactly that many following entries, and any other value gives
        /// int.MaxValue, which in practice keeps the panel open for the rest of the table. An
        /// explicit 0 makes the panel a leaf.
        /// </summary>
        private int getPanelChildElementCount(CLayoutTableEntryPanelValue a_LayoutTableEntryPanelValue)
        {
            if (a_LayoutTableEntryPanelValue.entryValue is int)
            {
                return (int)a_LayoutTableEntryPanelValue.entryValue;
            }
            else
            {
                return int.MaxValue;
            }
        }


        /// <summary>
        /// Parses a single From-Template entry and inserts the element into the given WPF FrameWorkElement.
        /// </summary>
        /// <param name="a_entry"></param>
        /// <param name="a_nAddChildrenCount"></param>
        /// <returns></returns>
        protected FrameworkElement parseFrameworkElementEntry(CLayoutTableEntry a_entry, out int a_nAddChildrenCount)
        {
            bool bVolatilLayoutEntry;
            // The element is created first, then its properties are applied with
            // a_bBuildVolatileList true so that volatile ones are recorded, and then the entry is
            // registered.
            FrameworkElement layoutElement = createFrameworkElement(a_entry, out bVolatilLayoutEntry, out a_nAddChildrenCount);
            
            if (layoutElement != null)
            {
                setProperties(layoutElement, a_entry.properties, true);

                if (bVolatilLayoutEntry)
                {
                    this.m_volatileValueLayoutEntries.Add(a_entry);
                }
                // An entry can map to several elements if the same entry object is parsed more
                // than once within a build; updates then refresh all of them.
                if (!this.m_layoutEntryToFrameworkElementDict.ContainsKey(a_entry))
                {
                    this.m_layoutEntryToFrameworkElementDict.Add(a_entry, new List<FrameworkElement>(1));
                }
                this.m_layoutEntryToFrameworkElementDict[a_entry].Add(layoutElement);
            }
            return layoutElement;
        }

        /// <summary>
        /// parses the value from the current CTemplate-Entry and insers content into a_TextBlock.
        /// </summary>        
        protected virtual void setValueForFrameworkElement(FrameworkElement a_frameworkElement, CLayoutTableEntry a_entry)
        {
            // Called both at creation and on every update. The casts assume the element was
            // created for the same entry type; a mismatch throws InvalidCastException.
            if(a_entry.layoutEntryType == CLayoutEntryType.Text)
            {
                ((TextBlock)a_frameworkElement).Text = m_valueResolver.parseText(((CLString)a_entry.Value.entryValue).rawValue, true);
            }

            else if (a_entry.layoutEntryType == CLayoutEntryType.Image)
            {
                // The raw value is resolved first, so the image path may contain terms;
                // CIconManager receives it together with the image directory.
                string strImageSourceUri = m_valueResolver.parseText(((CLString)a_entry.Value.entryValue).rawValue, true);
                
                ((Image)a_frameworkElement).Source = CIconManager.getImage(strImageSourceUri, m_strImageDirectory);
            }

            else if (a_entry.layoutEntryType == CLayoutEntryType.Needle)
            {
                ((CNeedle)a_frameworkElement).imageSource = CIconManager.getImage((String)a_entry.Value.entryValue, m_strImageDirectory);
            }
        }

        /// <summary>
        /// Maps the prefix of an attached property name, such as "DockPanel" in "DockPanel_Dock",
        /// to the type that owns it. It is virtual so derived controls can add owners; a null
        /// result makes setProperties throw.
        /// </summary>
        protected virtual Type getAttachtedParentFromName(String a_strParentName)
        {
            switch (a_strParentName)
            {
                case "DockPanel":
                    return typeof(DockPanel);
                case "TablePanel":
                    return typeof(CTablePanel);
                default:
                    return null;
            }
        }
        

        private void setProperties(FrameworkElement a_frameworkElement, IList<CProperty> a_properties, bool a_bBuildVolatileList)
        {
            // With nothing to apply, the method also skips the Margin write-back at its end.
            if(a_properties.Count == 0)
            {
               return;
            }
            Type type = a_frameworkElement.GetType();

            // Margin and BorderThickness are built up in local copies across all properties and
            // written once at the end, so per-side properties combine instead of overwriting each
            // other. Both start from the element's current values, so sides that are not mentioned
            // keep their value.
            Thickness margin = a_frameworkElement.Margin;
            bool topMarginAni = false;
            bool leftMarginAni = false;
            bool rightMarginAni = false;
            bool bottomMarginAni = false;
            // Only the first animation token seen among the margin sides is kept; it then drives
            // the animation of the whole Margin.
            string valueForMarginAni = "";

            Thickness borderThickness = new Thickness();
            string valueForBorderThicknessAni = "";
            bool topBorderThicknessAni = false;
            bool leftBorderThicknessAni = false;
            bool rightBorderThicknessAni = false;
            bool bottomBorderThicknessAni = false;


            // Looked up by reflection because BorderThickness is not declared on FrameworkElement;
            // elements without it skip all border handling.
            PropertyInfo borderThicknessPropInfo = type.GetProperty("BorderThickness");

            if (borderThicknessPropInfo != null)
            {
                borderThickness = (Thickness)borderThicknessPropInfo.GetValue(a_frameworkElement, null);
            }

            foreach (CProperty property in a_properties)
            {
                try
                {
                    string valueForAni = "";
                    bool bTermParserIsVolatile = false;
                    
                    // Names with an underscore denote attached properties. The part before it
                    // selects the owner type and the part after it names the property, so
                    // DockPanel_Dock leads to DockPanel.DockProperty.
                    if (property.propertyType.ToString().Contains("_"))
                    {
                        // strAttachtedParent is for example DockPanel
                        String strAttachtedParent = property.propertyType.ToString().Substring(0, property.propertyType.ToString().IndexOf("_"));
                        String strAttachtedPropertyName = property.propertyType.ToString().Substring(property.propertyType.ToString().IndexOf("_") + 1);
                        Type attachingType = getAttachtedParentFromName(strAttachtedParent);
                        if (attachingType == null)
                        {
                            throw new Exception("Unknown Attached Property:" + property.propertyType.ToString());
                        }
                        // The static field holding the DependencyProperty is found by the WPF
                        // naming convention of the property name followed by "Property".
                        FieldInfo attachedPropertyFieldInfo = attachingType.GetField(strAttachtedPropertyName + "Property");
                        if (attachedPropertyFieldInfo == null)
                        {
                            throw new Exception("Unknown Attached Property:" + property.propertyType.ToString());
                        }

                        DependencyProperty attachedProperty = (DependencyProperty)attachedPropertyFieldInfo.GetValue(null);

                        // Converts to the attached property's own type, passing the element's
                        // current attached value to the resolver as the last value.
                        object newValue = getValueForProperty(attachedProperty.PropertyType, property.Value, out bTermParserIsVolatile, out valueForAni, a_frameworkElement.GetValue(attachedProperty));

                        if(!String.IsNullOrEmpty(valueForAni))
                        {
                            throw new NotSupportedException("Animations for attached Properties are currently not supportet.");
                        }

                        a_frameworkElement.SetValue(attachedProperty, newValue);
                    }
                    else if (property.propertyType == CPropertyType.LeftMargin)
                    {
                        // Each margin side passes the element's current side as the last value and
                        // records whether that side is animated.
                        margin.Left = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, a_frameworkElement.Margin.Left);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            leftMarginAni = true;
                            if (String.IsNullOrEmpty(valueForMarginAni))
                            {
                                valueForMarginAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.TopMargin)
                    {
                        margin.Top = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, a_frameworkElement.Margin.Top);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            topMarginAni = true;
                            if (String.IsNullOrEmpty(valueForMarginAni))
                            {
                                valueForMarginAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.RightMargin)
                    {
                        margin.Right = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, a_frameworkElement.Margin.Right);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            rightMarginAni = true;
                            if (String.IsNullOrEmpty(valueForMarginAni))
                            {
                                valueForMarginAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.BottomMargin)
                    {
                        margin.Bottom = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, a_frameworkElement.Margin.Bottom);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            bottomMarginAni = true;
                            if (String.IsNullOrEmpty(valueForMarginAni))
                            {
                                valueForMarginAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.LeftBorderThickness)
                    {
                        // Border sides pass the running local copy as the last value, so a side
                        // set earlier in the same list is what a later duplicate sees.
                        borderThickness.Left = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, borderThickness.Left);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            leftBorderThicknessAni = true;
                            if (String.IsNullOrEmpty(valueForBorderThicknessAni))
                            {
                                valueForBorderThicknessAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.TopBorderThickness)
                    {
                        borderThickness.Top = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, borderThickness.Top);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            topBorderThicknessAni = true;
                            if (String.IsNullOrEmpty(valueForBorderThicknessAni))
                            {
                                valueForBorderThicknessAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.RightBorderThickness)
                    {
                        borderThickness.Right = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, borderThickness.Right);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            rightBorderThicknessAni = true;
                            if (String.IsNullOrEmpty(valueForBorderThicknessAni))
                            {
                                valueForBorderThicknessAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.BottomBorderThickness)
                    {
                        borderThickness.Bottom = (double)getValueForProperty(typeof(double), property.Value, out bTermParserIsVolatile, out valueForAni, borderThickness.Bottom);
                        if (!String.IsNullOrEmpty(valueForAni))
                        {
                            bottomBorderThicknessAni = true;
                            if (String.IsNullOrEmpty(valueForBorderThicknessAni))
                            {
                                valueForBorderThicknessAni = valueForAni;
                            }
                        }
                    }
                    else if (property.propertyType == CPropertyType.highlight)
                    {
                        // Passes null as the last value. Only true applies a highlight, and false
                        // leaves an existing highlight in place.
                        Boolean bHighLight = (Boolean)getValueForProperty(typeof(Boolean), property.Value, out bTermParserIsVolatile, out valueForAni, null);
                        if (bHighLight)
                        {
                            highlightElement(a_frameworkElement);
                        }
                    }
                    else // without attaching
                    {
                        // Any other property type is matched by name to a public CLR property of
                        // the element's actual type; an unknown name throws.
                        PropertyInfo propInfo = type.GetProperty(property.propertyType.ToString());
                        if (propInfo == null)
                        {
                            throw new ArgumentException("Unknown Argument :" + property.propertyType);
                        }

                        // The property's current value goes to the resolver as the last value, and
                        // the result is converted to the property's declared type.
                        object newValue = getValueForProperty(propInfo.PropertyType, property.Value, out bTermParserIsVolatile, out valueForAni, propInfo.GetValue(a_frameworkElement, null));
                       
                        if(String.IsNullOrEmpty(valueForAni))
                        {
                            propInfo.SetValue(a_frameworkElement, newValue, null);
                        }
                        else
                        {
                            // Animating needs the DependencyProperty behind the CLR property,
                            // which FromName looks up by the same name on the element type. The
                            // animation runs from the current value to the converted new value.
                            DependencyPropertyDescriptor dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromName(property.propertyType.ToString(), type, type);
                            createAnimation(a_frameworkElement, dependencyPropertyDescriptor.DependencyProperty, a_frameworkElement.GetValue(dependencyPropertyDescriptor.DependencyProperty), newValue, valueForAni);
                        }
                    }
                    // Properties are recorded only during a build; update passes replay the stored
                    // list and must not grow it.
                    if(a_bBuildVolatileList)
                    {
                        if (bTermParserIsVolatile)
                        {
                            if (!this.m_volatilePropertiesDict.ContainsKey(a_frameworkElement))
                            {
                                this.m_volatilePropertiesDict.Add(a_frameworkElement, new List<CProperty>());
                            }
                            this.m_volatilePropertiesDict[a_frameworkElement].Add(property);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Wraps each failure with the property, its raw value and the element type.
                    // The loop stops at the first failure, so later properties in the list are not
                    // applied.
                    throw new Exception("Failed to set Property " + property.propertyType +
                        " with Value " + property.Value + " on WPF Element of type:" + a_frameworkElement.GetType().Name, ex);
                }
            }
            // Written after all properties so that the combined sides go in a single assignment.
            if (borderThicknessPropInfo != null)
            {
                if (String.IsNullOrEmpty(valueForBorderThicknessAni))
                {
                    borderThicknessPropInfo.SetValue(a_frameworkElement, borderThickness, null);
                }
                else
                {
                    DependencyPropertyDescriptor dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromName("BorderThickness", type, type);
                    // Animated sides are reset to their current value for the start, so only those
                    // sides animate, while sides set without animation already hold their target
                    // at the start.
                    Thickness newValue = borderThickness;
                    Thickness oldValue = (Thickness) a_frameworkElement.GetValue(dependencyPropertyDescriptor.DependencyProperty);
                    if (topBorderThicknessAni)
                    {
                        newValue.Top = oldValue.Top;
                    }
                    if (leftBorderThicknessAni)
                    {
                        newValue.Left = oldValue.Left;
                    }
                    if (bottomBorderThicknessAni)
                    {
                        newValue.Bottom = oldValue.Bottom;
                    }
                    if (rightBorderThicknessAni)
                    {
                        newValue.Right = oldValue.Right;
                    }
                    createAnimation(a_frameworkElement, dependencyPropertyDescriptor.DependencyProperty, newValue, borderThickness, valueForBorderThicknessAni);
                }
            }
            // Margin is written back even when no margin property was present, which re-sets the
            // value it was read from.
            if(String.IsNullOrEmpty(valueForMarginAni))
            {
                a_frameworkElement.Margin = margin;
            }
            else
            {
                // Example: a margin of 0,0,0,0 with LeftMargin "~{Duration=500}10" and TopMargin
                // "5" gives (10,5,0,0). Left is reset to 0, so the animation runs from (0,5,0,0)
                // to (10,5,0,0) over 500 ms.
                Thickness newValue = margin;
                if(topMarginAni)
                {
                    newValue.Top = a_frameworkElement.Margin.Top;
                }
                if (leftMarginAni)
                {
                    newValue.Left = a_frameworkElement.Margin.Left;
                }
                if (bottomMarginAni)
                {
                    newValue.Bottom = a_frameworkElement.Margin.Bottom;
                }
                if (rightMarginAni)
                {
                    newValue.Right = a_frameworkElement.Margin.Right;
                }
                createAnimation(a_frameworkElement, FrameworkElement.MarginProperty, newValue, margin, valueForMarginAni);
            }
        }


        private void createAnimation(FrameworkElement a_frameworkElement, DependencyProperty a_depProp, object a_oldValue, object a_newValue, String a_strAnimationToken)
        {
            if (a_depProp.PropertyType == typeof(double))
            {
                // Only To is set, so the animation starts from the property's current value.
                DoubleAnimation aniDouble = new DoubleAnimation() {To = (double)a_newValue};
                applyAnimationToken(a_strAnimationToken, aniDouble, a_oldValue);
                a_frameworkElement.BeginAnimation(a_depProp, aniDouble );
            }
            else if (a_depProp.PropertyType == typeof(Thickness))
            {
                // Thickness animations get an explicit From, which setProperties prepares with the
                // animated sides reset.
                ThicknessAnimation aniDouble = new ThicknessAnimation()
                                                   {
                                                       From = (Thickness) a_oldValue,
                                                       To = (Thickness) a_newValue
                                                   };
                applyAnimationToken(a_strAnimationToken, aniDouble, a_oldValue);
                a_frameworkElement.BeginAnimation(a_depProp, aniDouble);
            }
            else if (a_depProp.PropertyType == typeof(Brush))
            {
                // Only SolidColorBrush values can be animated here; any other brush fails this
                // cast.
                Color newColor = ((SolidColorBrush)a_newValue).Color;

                ColorAnimation colorAnimation = new ColorAnimation() {To = newColor};
                applyAnimationToken(a_strAnimationToken, colorAnimation, a_oldValue);

                SolidColorBrush elementBrush = a_frameworkElement.GetValue(a_depProp) as SolidColorBrush;
                // A frozen brush cannot be animated, and a missing one leaves nothing to animate.
                // In either case an unfrozen SolidColorBrush is put on the element first,
                // transparent when there was none.
                if (elementBrush == null || elementBrush.IsFrozen)
                {
                    if (elementBrush == null)
                    {
                        elementBrush = new SolidColorBrush(Colors.Transparent);
                    }
                    else
                    {
                        elementBrush = new SolidColorBrush(elementBrush.Color);
                    }
                    a_frameworkElement.SetValue(a_depProp, elementBrush);
                }
                // The animation runs on the brush's Color property, not on the element property
                // itself.
                elementBrush.BeginAnimation(SolidColorBrush.ColorProperty, colorAnimation);
            }
            else
            {
                // Property types other than double, Thickness and Brush are rejected.
                throw new ArgumentException("Objects of type " + a_newValue.GetType() + " are not animatable.");
            }



        }


        private void applyAnimationToken(string a_strAnimationToken, Timeline a_timeline, object a_lastPropertyValue)
        {

                    // The token is a list of Name=Value pairs such as "Duration=500", split by
                    // CLayoutTableEntry.splitProperties.
                    string[] strAnimationTokens = CLayoutTableEntry.splitProperties(a_strAnimationToken);
                    foreach (String strAnimationToken in strAnimationTokens)
                    {
                        // A pair without '=' makes IndexOf return -1, and the following Substring
                        // throws ArgumentOutOfRangeException.
                        int equaldPosition = strAnimationToken.IndexOf('=');

                        string animationPropertyName = strAnimationToken.Substring(0, equaldPosition).Trim();
                        string animationPropertValue = strAnimationToken.Substring(equaldPosition + 1).Trim();

                        switch (animationPropertyName)
                        {
                            // Duration and BeginTime are given in milliseconds, so Duration=500
                            // lasts half a second.
                            case "Duration":
                                a_timeline.Duration = new Duration(TimeSpan.FromMilliseconds(getAnimationDouble(animationPropertValue, a_lastPropertyValue)));
                                break;
                            case "BeginTime":
                                a_timeline.BeginTime = TimeSpan.FromMilliseconds(getAnimationDouble(animationPropertValue, a_lastPropertyValue));
                                break;
                            // The ratios go straight to the Timeline, and WPF rejects values
                            // outside 0 to 1.
                            case "AccelerationRatio":
                                a_timeline.AccelerationRatio = getAnimationDouble(animationPropertValue, a_lastPropertyValue);
                                break;
                            case "DecelerationRatio":
                                a_timeline.DecelerationRatio = getAnimationDouble(animationPropertValue, a_lastPropertyValue);
                                break;
                            case "RepeatBehavior":
                                a_timeline.RepeatBehavior = getAnimationRepeatBehavior(animationPropertValue, a_lastPropertyValue);
                                break;
                            case "AutoReverse":
                                a_timeline.AutoReverse = getAnimationBool(animationPropertValue, a_lastPropertyValue);
                                break;
                            default:
                                // Names are matched exactly and case-sensitively; any other name
                                // throws.
                                throw new ArgumentException("Unknown Animation Propetry: " + animationPropertyName);
                        }
                    }
        }

        private bool getAnimationBool(String a_strValue, object a_lastPropertyValue)
        {
            // Each value passes through the resolver first, so it may contain terms, and the last
            // property value is handed along.
            a_strValue = this.m_valueResolver.parseText(a_strValue,true, a_lastPropertyValue);
            // Boolean.Parse accepts "true" or "false" in any letter case and throws on anything
            // else.
            return Boolean.Parse(a_strValue);
        }
        private RepeatBehavior getAnimationRepeatBehavior(String a_strValue, object a_lastPropertyValue)
        {
            a_strValue = this.m_valueResolver.parseText(a_strValue, true, a_lastPropertyValue);
            // "Forever" repeats without end; any other value is an iteration count, so "1,5"
            // becomes 1.5 iterations.
            if(a_strValue == "Forever")
            {
                return RepeatBehavior.Forever;
            }
            return new RepeatBehavior(Double.Parse(a_strValue.Replace(",", "."), CultureInfo.InvariantCulture));
        }
        private double getAnimationDouble(String a_strValue, object a_lastPropertyValue)
        {
            a_strValue = this.m_valueResolver.parseText(a_strValue, true, a_lastPropertyValue);
            // Commas are replaced with dots, so "1,5" and "1.5" both parse as 1.5 regardless of
            // the current culture.
            return Double.Parse(a_strValue.Replace(",", "."), CultureInfo.InvariantCulture);
        }



        private object getValueForProperty(Type a_type, String a_strValue, out bool a_bVolatile, out String a_strAnimationToken, object a_lastPropertyValue)
        {

            a_strAnimationToken = "";
            object objectValue;

            // A value may start with an animation prefix "~{...}" that precedes the actual value.
            if (a_strValue.StartsWith("~{"))
            {
                // Scanning starts at the '{' with level 1 and counts nested braces until the
                // matching '}'; a missing one throws. For "~{Duration=500}10" the match is at
                // index 14, which gives the token "Duration=500" and the value "10".
                int bracketLevel = 1;
                int position = 1;
                while (bracketLevel > 0)
                {
                    position++;
                    if (position >= a_strValue.Length)
                    {
                        throw new ArgumentException("Error with { }");
                    }
                    if (a_strValue[position] == '{')
                    {
                        bracketLevel++;
                    }
                    if (a_strValue[position] == '}')
                    {
                        bracketLevel--;
                    }
                }
                a_strAnimationToken = a_strValue.Substring(2, position - 2);
                a_strValue = a_strValue.Substring(position + 1);
            }
            a_bVolatile = false;
            // Volatility is judged on the value without the prefix, so terms inside the animation
            // prefix do not make the property volatile.
            a_bVolatile = m_valueResolver.isVolatile(a_strValue);
            a_strValue = this.m_valueResolver.parseText(a_strValue, true, a_lastPropertyValue);
            // For object-typed properties the resolved string is used as it is. Otherwise the
            // type's TypeConverter parses it with invariant culture, for example "Red" for a Brush
            // or "3.5" for a double.
            if (a_type == typeof(object))
            {
                objectValue = a_strValue;
            }
            else
            {
                objectValue = (object) TypeDescriptor.GetConverter(a_type).ConvertFrom(null,
                                                                                       CultureInfo.InvariantCulture,
                                                                                       a_strValue);
            }
            return objectValue;
        }


        /// <summary>
        /// The highlight combines two things: an effect whose dark color pulses toward light blue
        /// once a second and reverses, forever, and the shared gradient as Background wherever the
        /// element has one.
        /// </summary>
        private static void highlightElement(FrameworkElement a_frameworkElement)
        {
            Type type = a_frameworkElement.GetType();
            ColorToneEffect colorToneEffect= new ColorToneEffect(){DarkColor = Colors.DarkBlue, LightColor =  Colors.White};
            ColorAnimation colorAnimation = new ColorAnimation() { To = Colors.LightBlue, RepeatBehavior = RepeatBehavior.Forever, Duration = new Duration(TimeSpan.FromSeconds(1)), AutoReverse = true };
            // The effect's animation is started before the effect is assigned; assigning it
            // replaces any existing Effect on the element.
            colorToneEffect.BeginAnimation(ColorToneEffect.DarkColorProperty, colorAnimation);
            a_frameworkElement.Effect = colorToneEffect;
            // Background is found by reflection because it is declared on several unrelated
            // classes; elements without it get only the effect.
            PropertyInfo backgroundPropertyInfo = type.GetProperty("Background");
            if(backgroundPropertyInfo!=null)
            {
                backgroundPropertyInfo.SetValue(a_frameworkElement, CBaseLayoutManagerControl.HIGHLIGHT_BACKGROUND_BRUSH, null);
            }
        }
    }
}
