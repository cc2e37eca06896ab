/*
 * Builds a WPF element tree from a layout table and keeps it refreshable without rebuilding.
 * loadFromDataModel stores the table, resolvers and image directory, then calls rebuildContent.
 * rebuildContent clears the tracking collections, walks the table's entries through
 * fillFrameworkElementWithContent and sets the result as the Decorator's Child. Each entry becomes
 * an element through createFrameworkElement and is styled by setProperties. While building, the
 * code records visibility condition evaluators, entries with volatile values and elements with
 * volatile properties. updateContent later re-evaluates those conditions and reapplies the
 * recorded values and properties to the same elements, and any exception during build or update
 * replaces the content with a red TextBlock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using System.Reflection;
using IXRIRIO.BaseLayoutEngine.DataModel;
using IXRIRIO.TermResolver;
using ShaderEffectLibrary;
using IXRIRIO.CommonWPFControls;
using System.Windows.Media.Animation;

namespace IXRIRIO.BaseLayoutEngine
{
    /// <summary>
    /// Hosts the generated layout as its single Child, so each rebuild or error message replaces
    /// the whole displayed tree.
    /// </summary>
    public class CBaseLayoutManagerControl : Decorator
	{

        /// <summary>
        /// Shared background for highlighted elements. It is frozen once so every highlighted
        /// element can reference the same immutable brush.
        /// </summary>
        private static readonly Brush HIGHLIGHT_BACKGROUND_BRUSH;

        static CBaseLayoutManagerControl()
        {
            Color color1 = Color.FromArgb(255, 192, 192, 192);
            Color color2 = Color.FromArgb(255, 234, 234, 234);

            GradientStop stop1 = new GradientStop(color1, 0.0);
            GradientStop stop2 = new GradientStop(color2, 0.5);
            GradientStop stop3 = new GradientStop(color1, 1.0);

            GradientStopCollection stops = new GradientStopCollection();
            stops.Add(stop1);
            stops.Add(stop2);
            stops.Add(stop3);

            // An angle of 90 degrees runs the gradient top to bottom: grey at both edges and a
            // lighter band in the middle.
            HIGHLIGHT_BACKGROUND_BRUSH = new LinearGradientBrush(stops, 90);
            HIGHLIGHT_BACKGROUND_BRUSH.Freeze();
        }

        private CLayoutTable m_layoutTable;
        protected IValueResolver m_valueResolver = null;
        protected ILinkResolver m_linkResolver = null;
        protected string m_strImageDirectory = null;

        /// <summary>
        /// This must run before updateContent has anything to refresh, because the tracking
        /// collections are only filled by the rebuild it triggers.
        /// </summary>
        public void loadFromDataModel(CLayoutTable a_layoutTable, IValueResolver a_IValueResolver, ILinkResolver a_linkResolver, string a_strImageDirectory)
        {
            m_layoutTable = a_layoutTable;

            m_valueResolver = a_IValueResolver;
            m_linkResolver = a_linkResolver;
            m_strImageDirectory = a_strImageDirectory;

            rebuildContent();
        }

        /**
         *Updates Visibility conditions, volatile values and volatile properties.
         **/
        public void updateContent()
        {
            // The order is conditions first, then volatile values, then volatile properties. The
            // first exception stops the sequence and swaps the Child for the error text, and the
            // tracked elements are no longer shown until rebuildContent runs again.
            try
            {
                updateVisiblityConditions();
                updateVolatileValueElements();
                updateVolatileProperties();
            }
            catch (Exception ex)
            {
                Child = new TextBlock() { Text = ex.Message, Foreground = Brushes.Red };
            }
        }

        private void updateVolatileProperties()
        {
            // Passes false so setProperties does not add to m_volatilePropertiesDict while this
            // loop enumerates it.
            foreach (KeyValuePair<FrameworkElement, List<CProperty>> pair in m_volatilePropertiesDict)
            {
                setProperties(pair.Key, pair.Value, false);
            }
        }

        private void updateVolatileValueElements()
        {
            // Every entry in this list also has a key in m_layoutEntryToFrameworkElementDict,
            // because parseFrameworkElementEntry adds to both only when an element was created, so
            // the indexer below finds it.
            foreach (CLayoutTableEntry entry in m_volatileValueLayoutEntries)
            {
                foreach (FrameworkElement element in m_layoutEntryToFrameworkElementDict[entry])
                {
                    setValueForFrameworkElement(element, entry);
                }
            }
        }
        
        
        /**
         * Builds the Content from scratch. This will also clear various lists in this class that are needed for updating.
         * */
        public void rebuildContent()
        {
            try
            {
                // Starting from null lets fillFrameworkElementWithContent choose or create the
                // root itself.
                FrameworkElement a_mainElement = null;

                // The collections are cleared before building because the build adds to them.
                // Otherwise updates would keep touching elements from the previous tree.
                m_visibilityConditions.Clear();
                m_volatileValueLayoutEntries.Clear();
                m_layoutEntryToFrameworkElementDict.Clear();
                m_volatilePropertiesDict.Clear();
                
                fillFrameworkElementWithContent(m_layoutTable, ref a_mainElement);

                Child = a_mainElement;

                // Evaluates each recorded condition once after the tree is attached, so the
                // currentValue read by the Visibility bindings reflects the resolver's present
                // values.
                updateVisiblityConditions();

            }
            catch (Exception ex)
            {
                Child = new TextBlock() { Text = ex.Message, Foreground = Brushes.Red };
            }
        }

        /// <summary>
        /// Virtual and working on the protected condition list, so subclasses can change how
        /// visibility is refreshed.
        /// </summary>
        protected virtual void updateVisiblityConditions()
        {

            foreach (CConditionEvaluator evaluator in m_visibilityConditions)
            {
                evaluator.updateResult();

            }

        }

        /// <summary>
        /// Turns a flat entry list into a tree. Container entries declare how many of the following
        /// created entries become their children. Example with a null root and entries Border(1),
        /// Text A, Text B: Border becomes the root with one open slot. A fills that slot and closes
        /// it. For B the stack is empty, so Border is wrapped in a new StackPanel root and B is
        /// added, giving StackPanel[Border[A], B].
        /// </summary>
        private void fillFrameworkElementWithContent(CLayoutTable a_layoutTable, ref FrameworkElement a_mainElement)
        {
            // The two stacks move in lockstep: the top count is the number of children the top
            // parent may still receive.
            Stack<IAddChild> parentStack = new Stack<IAddChild>();
            Stack<int> parentChildCountStack = new Stack<int>(); //Counts stores how many elements must be added to the top parent in the parentStack.

            // A non-null element arrives from the recursive call for a nested panel table; that
            // panel is the parent of every top-level entry.
            if (a_mainElement != null)
            {
                parentStack.Push((IAddChild)a_mainElement);
                // int.MaxValue marks an unlimited parent. Decrementing it once per child never
                // reaches zero in practice, so it stays open to the end.
                parentChildCountStack.Push(int.MaxValue);
            }

            try
            {
                foreach (CLayoutTableEntry entry in a_layoutTable.layoutEntries)
                {
                    // An evaluator is created for every entry, but it is kept and refreshed only
                    // when the entry is bound below. Entries whose elseType is neither Hide nor
                    // Collapse are always visible.
                    CConditionEvaluator cond = new CConditionEvaluator(entry.condition, m_valueResolver);


                    Visibility elseVisibility = Visibility.Visible;
                    if (entry.condition.elseType == ElseType.Hide)
                    {
                        elseVisibility = Visibility.Hidden;
                    }
                    if (entry.condition.elseType == ElseType.Collapse)
                    {
                        elseVisibility = Visibility.Collapsed;
                    }

                    int addChildrenCount = 0;


                    // Unknown entry types yield null and are skipped entirely. They neither
                    // consume a slot of the open parent nor get tracked.
                    FrameworkElement createdFrameworkElement = parseFrameworkElementEntry(entry, out addChildrenCount);

                    if (createdFrameworkElement != null)
                    {

                        if (elseVisibility != Visibility.Visible)
                        {
                            //SetBinding
                            Binding visibilityBinding = new Binding
                            {
                                Source = cond,
                                Path = new PropertyPath("currentValue"),
                                Converter = new CFlexBoolToVisibilityConverter(),
                                ConverterParameter = elseVisibility
                            };

                            createdFrameworkElement.SetBinding(FrameworkElement.VisibilityProperty, visibilityBinding);

                            //Save it in our condition list for updates
                            m_visibilityConditions.Add(cond);
                        }

                        // An empty stack means no parent is open, either at the start or after
                        // every declared slot has been filled.
                        if (parentStack.Count == 0)
                        {
                            // An existing root is wrapped in a new StackPanel so it and all later
                            // entries become siblings under an unlimited parent.
                            if (a_mainElement != null) //Root is full, so it is moved into a default Stackpanel together with the following entries
                            {
                                StackPanel rootPanel = new StackPanel();
                                rootPanel.Children.Add(a_mainElement);
                                a_mainElement = rootPanel;
                                parentStack.Push((IAddChild)a_mainElement);
                                parentChildCountStack.Push(int.MaxValue);
                            }
                            else if (addChildrenCount == 0) //We create a default Stackpanel
                            {
                                // A leaf cannot be the root, so a StackPanel root is created and
                                // the code falls through to add the leaf to it.
                                a_mainElement = new StackPanel();
                                parentStack.Push((IAddChild)a_mainElement);
                                parentChildCountStack.Push(int.MaxValue);
                            }
                            else
                            {
                                // A container with declared children becomes the root itself.
                                // continue skips the add-to-parent step because the root has no
                                // parent.
                                a_mainElement = createdFrameworkElement;
                                parentStack.Push((IAddChild)createdFrameworkElement);
                                parentChildCountStack.Push(addChildrenCount);
                                continue;
                            }
                        }

                        parentStack.Peek().AddChild(createdFrameworkElement);

                        // When the count reaches zero the parent is closed and popped, so the next
                        // entry goes to the parent below it.
                        int lastCount = parentChildCountStack.Pop();
                        lastCount -= 1;

                        if (lastCount == 0)
                        {
                            parentStack.Pop();
                        }
                        else
                        {
                            parentChildCountStack.Push(lastCount);
                        }

                        // The new container is pushed only after it has been added to its own
                        // parent, so the following entries nest inside it.
                        if (addChildrenCount > 0)
                        {
                            parentStack.Push((IAddChild)createdFrameworkElement);
                            parentChildCountStack.Push(addChildrenCount);
                        }
                    }

                }

                // Reached when the table is empty or every entry produced null, and a_mainElement
                // was not passed in.
                if (a_mainElement == null)
                {
                    throw new Exception("No valid Layout-Root Element!");
                }
            }
            catch (Exception ex)
            {
                // Nested tables wrap each other's errors, so a failure in inner table B under
                // outer table A reads "Table: A Error: Table: B Error: ...".
                throw new Exception("Table: " + a_layoutTable.name + " Error: " + ex.Message, ex);
            }
        }


        /**
         * Creates the empty FrameworkElement. If the FrameworkElement is volatile (contains volatile variables), then in a_bVolatile, it will return true.
         * If the FrameworkElement contains childelements that need to be added in parseFrameworkElement, a_nAddChildrenCount will be a positive or int.MaxValue==IXRIRIO_KEYWORD_INFINITE number.
         * */
        protected virtual FrameworkElement createFrameworkElement(CLayoutTableEntry a_entry, out bool a_bVolatile, out int a_nAddChildrenCount)
        {
            // Element types fall into four groups. Text, markdown and image entries get their
            // initial value and ask the resolver whether the raw text is volatile; a non-CLString
            // value makes the cast yield null and the access throw. Panels fill themselves at once
            // from a nested CPanelTable, or take the declared count of following entries. Border,
            // ScrollViewer and Viewbox take exactly one following entry. Shapes get no value.
            a_nAddChildrenCount = 0;
            a_bVolatile = false;

            if (a_entry.layoutEntryType == CLayoutEntryType.Text)
            {
                TextBlock textblock = new TextBlock() { TextWrapping = TextWrapping.Wrap };
                setValueForFrameworkElement(textblock, a_entry);
                a_bVolatile = m_valueResolver.isVolatile((a_entry.Value.entryValue as CLString).rawValue);
                return textblock;
            }
            if (a_entry.layoutEntryType == CLayoutEntryType.MarkdownText)
            {

                CMarkDownTextBlock textblock = new CMarkDownTextBlock() { TextWrapping = TextWrapping.Wrap };
                setValueForFrameworkElement(textblock, a_entry);
                a_bVolatile = m_valueResolver.isVolatile((a_entry.Value.entryValue as CLString).rawValue);
                return textblock;

            }
            if (a_entry.layoutEntryType == CLayoutEntryType.Image)
            {
                Image image = new Image() { Stretch = Stretch.None };
                setValueForFrameworkElement(image, a_entry);

                a_bVolatile = m_valueResolver.isVolatile((a_entry.Value.entryValue as CLString).rawValue);

                return image;
            }
            if (a_entry.layoutEntryType == CLayoutEntryType.StackPanel)
            {
                FrameworkElement element = new StackPanel();
                // With a nested table the panel is filled immediately through recursion, which
                // shares this control's tracking collections, and its child count stays 0.
                // Otherwise Value must be a CLayoutTableEntryPanelValue or the cast throws.
                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;

                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref element);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }

                return element;
            }
            if (a_entry.layoutEntryType == CLayoutEntryType.DockPanel)
            {
                FrameworkElement element = new DockPanel();
                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;

                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref element);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }

                return element;
            }
            if (a_entry.layoutEntryType == CLayoutEntryType.WrapPanel)
            {
                FrameworkElement element = new WrapPanel();
                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;

                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref element);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return element;
            }
            if (a_entry.layoutEntryType == CLayoutEntryType.OverlapPanel)
            {
                FrameworkElement element = new Grid();
                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;

                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref element);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return element;
            }
            if (a_entry.layoutEntryType == CLayoutEntryType.TablePanel)
            {
                FrameworkElement element = new CTablePanel();
                CPanelTable panelTable = a_entry.Value.entryValue as CPanelTable;

                if (panelTable != null)
                {
                    fillFrameworkElementWithContent(panelTable, ref element);
                }
                else
                {
                    a_nAddChildrenCount = getPanelChildElementCount((CLayoutTableEntryPanelValue)a_entry.Value);
                }
                return element;
            }

            if (a_entry.layoutEntryType == CLayoutEntryType.Border)
            {
                Border element = new Border();
                // These containers accept a single child, so only the next created entry is nested
                // inside them.
                a_nAddChildrenCount = 1;
                return element;
            }


            if (a_entry.layoutEntryType == CLayoutEntryType.Rectangle)
            {
                Rectangle rect = new Rectangle();
                return rect;
            }
            if (a_entry.layoutEntryType == CLayoutEntryType.Ellipse)
            {
                Ellipse ellipse = new Ellipse();
                return ellipse;
            }

            if (a_entry.layoutEntryType == CLayoutEntryType.Needle)
            {
                CNeedle element = new CNeedle();
                // A needle gets its image once. a_bVolatile stays false, so it is never refreshed
                // by updateContent.
                setValueForFrameworkElement(element, a_entry);
                return element;                
            }

            if (a_entry.layoutEntryType == CLayoutEntryType.Line)
            {
                Line line = new Line();
                return line;
            }

            if (a_entry.layoutEntryType == CLayoutEntryType.ScrollViewer)
            {
                ScrollViewer element = new ScrollViewer();
                a_nAddChildrenCount = 1;
                return element;
            }

            if (a_entry.layoutEntryType == CLayoutEntryType.Viewbox)
            {
                System.Windows.Controls.Viewbox element = new Viewbox();
                a_nAddChildrenCount = 1;
                return element;
            }

            return null;
        }

        /// <summary>
        /// A boxed int is used as the exact child count; for example 3 makes the next three created
        /// entries its children, and 0 makes the panel a leaf. Any other value means unlimited.
        /// </summary>
        private int getPanelChildElementCount(CLayoutTableEntryPanelValue a_LayoutTableEntryPanelValue)
        {
            if (a_LayoutTableEntryPanelValue.entryValue is int)
            {
                return (int)a_LayoutTableEntryPanelValue.entryValue;
            }
            else
            {
                //Not defined, so we could add an infinite number of children.
                return int.MaxValue;
            }
        }

        /// <summary>
        /// Creates the element, applies its properties with volatile tracking on, and records it
        /// for updateContent. Returns null unchanged for unknown types.
        /// </summary>
        protected FrameworkElement parseFrameworkElementEntry(CLayoutTableEntry a_entry, out int a_nAddChildrenCount)
        {
            bool bVolatile;

            FrameworkElement element = createFrameworkElement(a_entry, out bVolatile, out a_nAddChildrenCount);

            if (element != null)
            {

                setProperties(element, a_entry.properties, true);

                if (bVolatile)
                {
                    m_volatileValueLayoutEntries.Add(a_entry);
                }

                //This is for updating the element later on.
                if (!m_layoutEntryToFrameworkElementDict.ContainsKey(a_entry))
                {
                    m_layoutEntryToFrameworkElementDict.Add(a_entry, new List<FrameworkElement>(1));
                }

                m_layoutEntryToFrameworkElementDict[a_entry].Add(element);

            }

            return element;
        }
        
        /**
         * Sets a value attribute for a framework element.
         * */
        protected virtual void setValueForFrameworkElement(FrameworkElement a_frameworkElement, CLayoutTableEntry a_entry)
        {
            // Called both at creation and from updateVolatileValueElements. Text and image sources
            // pass through the value resolver before use, while the needle's image name is used as
            // stored. Other entry types are left untouched.
            if (a_entry.layoutEntryType == CLayoutEntryType.Text)
            {
                TextBlock textblock = a_frameworkElement as TextBlock;
                textblock.Text = m_valueResolver.parseText((a_entry.Value.entryValue as CLString).rawValue, true);

            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.MarkdownText)
            {

                CMarkDownTextBlock textblock = a_frameworkElement as CMarkDownTextBlock;
                textblock.markdownText = m_valueResolver.parseText((a_entry.Value.entryValue as CLString).rawValue, true);

            }
            
            else if (a_entry.layoutEntryType == CLayoutEntryType.Image)
            {

                string parsedImageSource = m_valueResolver.parseText((a_entry.Value.entryValue as CLString).rawValue, true);
                
                (a_frameworkElement as Image).Source = CIconManager.getImage(parsedImageSource, m_strImageDirectory);
            }
            else if (a_entry.layoutEntryType == CLayoutEntryType.Needle)
            {
                (a_frameworkElement as CNeedle).imageSource = CIconManager.getImage((string)a_entry.Value.entryValue, m_strImageDirectory);
            }
        }

        /// <summary>
        /// Maps the prefix of an attached-property name to its owner type; for example
        /// "DockPanel_Dock" resolves to DockPanel and its DockProperty field. Unknown prefixes
        /// return null, and setProperties turns that into an error.
        /// </summary>
        protected virtual Type getAttachtedParentFromName(string a_strParentName)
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

        /// <summary>
        /// Applies the properties in order. Margin and border-thickness sides are collected into
        /// local copies and written once at the end, directly or as one animation per Thickness.
        /// When a_bBuildVolatileList is true, properties whose value text is volatile are recorded
        /// per element for later refreshes.
        /// </summary>
        private void setProperties(FrameworkElement a_frameworkElement, IList<CProperty> a_properties, bool a_bBuildVolatileList)
        {
            // An empty list returns before the final writes, so margin and border thickness stay
            // exactly as they were.
            if (a_properties.Count == 0)
            {
                return;
            }

            var type = a_frameworkElement.GetType();
            // Thickness is a struct, so this is a copy. Sides not named in the list keep the
            // element's current values when it is written back.
            Thickness margin = a_frameworkElement.Margin;

            //True if we have a margin that needs to be animated
            bool bMarginAnimation = false;

            bool bMarginTopAnimation = false;
            bool bMarginLeftAnimation = false;
            bool bMarginBottomAnimation = false;
            bool bMarginRightAnimation = false;

            //Animation Token for Margin
            string strMarginAnimationToken = "";

            Thickness borderThickness = new Thickness();
            // Read through reflection because only some element types expose BorderThickness. If
            // absent, border-thickness properties change only the local copy and nothing is
            // written.
            PropertyInfo borderThicknessPropertyInfo = type.GetProperty("BorderThickness");
            if (borderThicknessPropertyInfo != null)
            {
                borderThickness = (Thickness)borderThicknessPropertyInfo.GetValue(a_frameworkElement, null);
            }

            //True if we have a borderThickness that needs to be animated
            bool bBorderThicknessAnimation = false;

            bool bBorderThicknessTopAnimation = false;
            bool bBorderThicknessLeftAnimation = false;
            bool bBorderThicknessBottomAnimation = false;
            bool bBorderThicknessRightAnimation = false;

            //Animation Token for borderThickness
            string strBorderThicknessAnimationToken = "";

            // Each property has its own try, so an error names the failing property. The rethrow
            // ends the method, so the final margin and border writes are skipped.
            foreach (CProperty p in a_properties)
            {
                try
                {
                    string strAnimationToken = "";
                    bool bVolatile = false;

                    //Attached Property.
                    if (p.propertyType.ToString().Contains("_"))
                    {
                        string strParentAttached = (p.propertyType).ToString().Substring(0, (p.propertyType).ToString().IndexOf('_'));
                        string strProperty = (p.propertyType).ToString().Substring((p.propertyType).ToString().IndexOf('_') + 1);

                        Type parent = getAttachtedParentFromName(strParentAttached);

                        if (parent == null)
                        {
                            throw new Exception("Unknown Attached Property:" + (p.propertyType)?.ToString());
                        }

                        // Uses the WPF convention that a dependency property is exposed as a
                        // public static field named after the property plus "Property".
                        FieldInfo dependencyPropertyInfo = parent.GetField(strProperty + "Property");

                        if (dependencyPropertyInfo == null)
                        {
                            throw new Exception("Unknown Attached Property:" + (p.propertyType)?.ToString());
                        }

                        DependencyProperty dependencyProperty = dependencyPropertyInfo.GetValue(null) as DependencyProperty;
                        object dependencyPropertyValue = getValueForProperty(dependencyProperty.PropertyType, p.Value, out bVolatile, out strAnimationToken, a_frameworkElement.GetValue(dependencyProperty));

                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            throw new NotSupportedException("Animations for attached Properties are currently not supportet.");
                        }

                        a_frameworkElement.SetValue(dependencyProperty, dependencyPropertyValue);
                    }
                    else if (p.propertyType == CPropertyType.LeftMargin)
                    {
                        // The first animated margin side sets the token for all animated sides.
                        // With LeftMargin "~{Duration=200}10" followed by TopMargin
                        // "~{Duration=500}5", both sides animate with Duration=200.
                        margin.Left = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, a_frameworkElement.Margin.Left);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bMarginLeftAnimation = true;
                            if (string.IsNullOrEmpty(strMarginAnimationToken))
                            {
                                strMarginAnimationToken = strAnimationToken;
                            }
                        }
                    }
                    else if (p.propertyType == CPropertyType.TopMargin)
                    {
                        margin.Top = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, a_frameworkElement.Margin.Top);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bMarginTopAnimation = true;
                            if (string.IsNullOrEmpty(strMarginAnimationToken))
                            {
                                strMarginAnimationToken = strAnimationToken;
                            }
                        }
                    }
                    else if (p.propertyType == CPropertyType.RightMargin)
                    {
                        margin.Right = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, a_frameworkElement.Margin.Right);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bMarginRightAnimation = true;
                            if (string.IsNullOrEmpty(strMarginAnimationToken))
                            {
                                strMarginAnimationToken = strAnimationToken;
                            }
                        }
                    }
                    else if (p.propertyType == CPropertyType.BottomMargin)
                    {
                        margin.Bottom = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, a_frameworkElement.Margin.Bottom);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bMarginBottomAnimation = true;
                            if (string.IsNullOrEmpty(strMarginAnimationToken))
                            {
                                strMarginAnimationToken = strAnimationToken;
                            }
                        }
                    }
                    else if (p.propertyType == CPropertyType.LeftBorderThickness)
                    {
                        // The current value passed to the resolver comes from the local copy,
                        // which started from the element's BorderThickness.
                        borderThickness.Left = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, borderThickness.Left);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bBorderThicknessLeftAnimation = true;

                            if (string.IsNullOrEmpty(strBorderThicknessAnimationToken))
                            {
                                strBorderThicknessAnimationToken = strAnimationToken;
                            }

                        }
                    }
                    else if (p.propertyType == CPropertyType.TopBorderThickness)
                    {

                        borderThickness.Top = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, borderThickness.Top);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bBorderThicknessTopAnimation = true;

                            if (string.IsNullOrEmpty(strBorderThicknessAnimationToken))
                            {
                                strBorderThicknessAnimationToken = strAnimationToken;
                            }

                        }
                    }
                    else if (p.propertyType == CPropertyType.RightBorderThickness)
                    {
                        borderThickness.Right = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, borderThickness.Right);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bBorderThicknessRightAnimation = true;

                            if (string.IsNullOrEmpty(strBorderThicknessAnimationToken))
                            {
                                strBorderThicknessAnimationToken = strAnimationToken;
                            }

                        }
                    }
                    else if (p.propertyType == CPropertyType.BottomBorderThickness)
                    {
                        borderThickness.Bottom = (double)getValueForProperty(typeof(double), p.Value, out bVolatile, out strAnimationToken, borderThickness.Bottom);
                        if (!string.IsNullOrEmpty(strAnimationToken))
                        {
                            bBorderThicknessBottomAnimation = true;

                            if (string.IsNullOrEmpty(strBorderThicknessAnimationToken))
                            {
                                strBorderThicknessAnimationToken = strAnimationToken;
                            }
                        }
                    }
                    else if (p.propertyType == CPropertyType.highlight)
                    {
                        // Only true applies the highlight. false leaves an existing highlight in
                        // place.
                        bool bHighlight = (bool)getValueForProperty(typeof(bool), p.Value, out bVolatile, out strAnimationToken, null);

                        if (bHighlight)
                        {
                            highlightElement(a_frameworkElement);
                        }
                    }
                    else
                    {
                        // The enum name is used as the name of a CLR property found through
                        // reflection, so each such enum value must match a property of the element
                        // type.
                        PropertyInfo genericPropertyInfo = type.GetProperty((p.propertyType).ToString());

                        if (genericPropertyInfo == null)
                        {
                            throw new ArgumentException("Unknown Argument :" + (p.propertyType)?.ToString());
                        }


                        object genericPropertyValue = getValueForProperty(genericPropertyInfo.PropertyType, p.Value, out bVolatile, out strAnimationToken, genericPropertyInfo.GetValue(a_frameworkElement, null));

                        if (string.IsNullOrEmpty(strAnimationToken))
                        {
                            if (p.propertyType == CPropertyType.ToolTip)
                            {
                                // Non-empty tooltip text is wrapped in a CMarkDownTextBlock
                                // instead of being assigned as a plain string.
                                if (genericPropertyValue is string && (genericPropertyValue as string) == "")
                                {
                                    genericPropertyValue = null;
                                }
                                else
                                {
                                    a_frameworkElement.ToolTip = new CMarkDownTextBlock() { markdownText = genericPropertyValue as string };
                                }
                            }
                            else
                            {
                                genericPropertyInfo.SetValue(a_frameworkElement, genericPropertyValue, null);
                            }
                        }
                        else
                        {
                            //Retrieve the underlying DepedencyProperty to make it animatable.

                            DependencyPropertyDescriptor dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromName(p.propertyType.ToString(), type, type);
                            // An animated property starts from the element's current value of the
                            // underlying dependency property.
                            createAnimation(a_frameworkElement, dependencyPropertyDescriptor.DependencyProperty, a_frameworkElement.GetValue(dependencyPropertyDescriptor.DependencyProperty), genericPropertyValue, strAnimationToken);
                        }
                    }


                    // Recording happens only during a build. Updates call with false and reuse the
                    // list recorded then.
                    if (a_bBuildVolatileList)
                    {
                        if (bVolatile)
                        {
                            if (!m_volatilePropertiesDict.ContainsKey(a_frameworkElement))
                            {
                                m_volatilePropertiesDict.Add(a_frameworkElement, new List<CProperty>(1));
                            }

                            m_volatilePropertiesDict[a_frameworkElement].Add(p);
                        }
                    }

                }
                catch (Exception ex)
                {
                    throw new Exception("Failed to set Property " + (p.propertyType)?.ToString() + " with Value " + p.Value + " on WPF Element of type:" + a_frameworkElement.GetType().Name, ex);
                }

            }

            // Skipped for types without BorderThickness, where the border-thickness properties are
            // discarded.
            if (borderThicknessPropertyInfo != null)
            {
                if (string.IsNullOrEmpty(strBorderThicknessAnimationToken))
                {
                    borderThicknessPropertyInfo.SetValue(a_frameworkElement, borderThickness, null);
                }
                else
                {
                    DependencyPropertyDescriptor dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromName("BorderThickness", type, type);

                    // Non-animated sides start at their target, so only animated sides move.
                    // Example: current (1,1,1,1), left animated to 5 and top set to 3 gives target
                    // (5,3,1,1) and start (1,3,1,1).
                    Thickness borderThicknessBefore = borderThickness;
                    Thickness borderThicknessOld = (Thickness)a_frameworkElement.GetValue(dependencyPropertyDescriptor.DependencyProperty);

                    if (bBorderThicknessTopAnimation)
                    {
                        borderThicknessBefore.Top = borderThicknessOld.Top;
                    }
                    if (bBorderThicknessLeftAnimation)
                    {
                        borderThicknessBefore.Left = borderThicknessOld.Left;
                    }
                    if (bBorderThicknessBottomAnimation)
                    {
                        borderThicknessBefore.Bottom = borderThicknessOld.Bottom;
                    }
                    if (bBorderThicknessRightAnimation)
                    {
                        borderThicknessBefore.Right = borderThicknessOld.Right;
                    }

                    createAnimation(a_frameworkElement, dependencyPropertyDescriptor.DependencyProperty, borderThicknessBefore, borderThickness, strBorderThicknessAnimationToken);
                }
            }

            if (string.IsNullOrEmpty(strMarginAnimationToken))
            {
                a_frameworkElement.Margin = margin;
            }
            else
            {
                // Same start-value rule as the border thickness: only the sides flagged as
                // animated begin from the element's present margin.
                Thickness marginBefore = margin;

                if (bMarginTopAnimation)
                {
                    marginBefore.Top = a_frameworkElement.Margin.Top;
                }


                if (bMarginLeftAnimation)
                {
                    marginBefore.Left = a_frameworkElement.Margin.Left;
                }


                if (bMarginBottomAnimation)
                {
                    marginBefore.Bottom = a_frameworkElement.Margin.Bottom;
                }

                if (bMarginRightAnimation)
                {

                    marginBefore.Right = a_frameworkElement.Margin.Right;

                }

                createAnimation(a_frameworkElement, FrameworkElement.MarginProperty, marginBefore, margin, strMarginAnimationToken);
            }

        }

        /// <summary>
        /// Supports double, Thickness and brush properties. A double animation sets only To, so it
        /// continues from the current animated value. A Thickness animation uses the explicit
        /// start. A brush must be a SolidColorBrush, whose Color is animated. Any other property
        /// type throws.
        /// </summary>
        private void createAnimation(FrameworkElement a_frameworkElement, DependencyProperty a_depProp, object a_oldValue, object a_newValue, string a_strAnimationToken)
        {
            if (a_depProp.PropertyType == typeof(double))
            {
                DoubleAnimation animation = new DoubleAnimation { To = (double)a_newValue };
                applyAnimationToken(a_strAnimationToken, animation, a_oldValue);
                a_frameworkElement.BeginAnimation(a_depProp, animation);

            }
            else if (a_depProp.PropertyType == typeof(Thickness))
            {
                ThicknessAnimation animation = new ThicknessAnimation { From = (Thickness)a_oldValue, To = (Thickness)a_newValue };
                applyAnimationToken(a_strAnimationToken, animation, a_oldValue);
                a_frameworkElement.BeginAnimation(a_depProp, animation);

            }
            else if (a_depProp.PropertyType == typeof(Brush))//Currently only colors are supported.
            {

                // The target value must be a SolidColorBrush; other brush kinds make this cast
                // throw.
                Color newColor = ((SolidColorBrush)a_newValue).Color;
                ColorAnimation animation = new ColorAnimation { To = newColor };
            
                applyAnimationToken(a_strAnimationToken, animation, a_oldValue);

                SolidColorBrush currentSolidColorBrush = a_frameworkElement.GetValue(a_depProp) as SolidColorBrush;

                // A missing brush is replaced by a transparent one and a frozen brush by an
                // unfrozen copy, because frozen objects cannot be animated.
                if(currentSolidColorBrush == null || currentSolidColorBrush.IsFrozen)
                {
                    if (currentSolidColorBrush == null)
                    {
                        currentSolidColorBrush = new SolidColorBrush(Colors.Transparent);
                    }
                    else
                    {
                        currentSolidColorBrush = new SolidColorBrush(currentSolidColorBrush.Color);
                    }

                    //The BeginAnimation command will not work on frozen objects by design.
                    a_frameworkElement.SetValue(a_depProp, currentSolidColorBrush);
                }

                // The animation runs on the brush's Color rather than on the element's property,
                // so the property keeps this brush instance.
                currentSolidColorBrush.BeginAnimation(SolidColorBrush.ColorProperty, animation);


            }
            else
            {
                throw new ArgumentException("Objects of type " + (a_newValue.GetType())?.ToString() + " are not animatable.");
            }

        }

        /// <summary>
        /// Each piece of the token must have the form Key=Value; a piece without '=' makes IndexOf
        /// return -1 and Substring throw. Values pass through the resolver with the property's
        /// previous value. Duration and BeginTime are in milliseconds, so Duration=500 gives half a
        /// second.
        /// </summary>
        private void applyAnimationToken(string a_strAnimationToken, Timeline a_timeline, object a_lastPropertyValue)
        {
            foreach (string strAnimationEntry in CLayoutTableEntry.splitProperties(a_strAnimationToken))
            {
                int index = strAnimationEntry.IndexOf('=');

                string strKey = strAnimationEntry.Substring(0, index).Trim();
                string strValue = strAnimationEntry.Substring(index + 1).Trim();


                switch (strKey)
                {
                    case ("Duration"):
                        a_timeline.Duration = new Duration(TimeSpan.FromMilliseconds(getAnimationDouble(strValue, a_lastPropertyValue)));
                        break;
                    case ("BeginTime"):
                        a_timeline.BeginTime = TimeSpan.FromMilliseconds(getAnimationDouble(strValue, a_lastPropertyValue));
                        break;

                    case ("AccelerationRatio"):
                        a_timeline.AccelerationRatio = getAnimationDouble(strValue, a_lastPropertyValue);
                        break;

                    case ("DecelerationRatio"):
                        a_timeline.DecelerationRatio = getAnimationDouble(strValue, a_lastPropertyValue);
                        break;

                    case ("RepeatBehavior"):
                        a_timeline.RepeatBehavior = getAnimationRepeatBehavior(strValue, a_lastPropertyValue);
                        break;

                    case ("AutoReverse"):
                        a_timeline.AutoReverse = getAnimationBool(strValue, a_lastPropertyValue);
                        break;

                    default:
                        throw new ArgumentException("Unknown Animation Propetry: " + strKey);

                }
            }


        }

        /// <summary>
        /// bool.Parse accepts "true" or "false" in any letter case and throws on anything else.
        /// </summary>
        private bool getAnimationBool(string a_strValue, object a_lastPropertyValue)
        {
            a_strValue = m_valueResolver.parseText(a_strValue, true, a_lastPropertyValue);

            return bool.Parse(a_strValue);

        }

        /// <summary>
        /// Only the exact text "Forever" repeats endlessly. Any other value is an iteration count,
        /// with a comma read as a decimal point, so "1,5" repeats one and a half times.
        /// </summary>
        private RepeatBehavior getAnimationRepeatBehavior(string a_strValue, object a_lastPropertyValue)
        {
            a_strValue = m_valueResolver.parseText(a_strValue, true, a_lastPropertyValue);

            if (a_strValue == "Forever")
            {
                return RepeatBehavior.Forever;
            }

            return new RepeatBehavior(double.Parse(a_strValue.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));


        }

        /// <summary>
        /// Commas become dots before invariant parsing, so "2,5" yields 2.5. "1,000" becomes
        /// "1.000" and yields 1, not 1000.
        /// </summary>
        private double getAnimationDouble(string a_strValue, object a_lastPropertyValue)
        {
            a_strValue = m_valueResolver.parseText(a_strValue, true, a_lastPropertyValue);

            return double.Parse(a_strValue.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An optional "~{...}" prefix holds animation settings and may contain nested braces. For
        /// "~{Duration=300}Red" the closing brace sits at index 14, so the token is "Duration=300"
        /// and the remaining value is "Red". A missing closing brace throws.
        /// </summary>
        private object getValueForProperty(Type a_type, string a_strValue, out bool a_bVolatile, out string a_strAnimationToken, object a_lastPropertyValue)
        {
            a_strAnimationToken = "";

            if (a_strValue.StartsWith("~{", StringComparison.Ordinal))
            {
                int count = 1;
                int index = 1;

                while (count > 0)
                {
                    index++;

                    if (index >= a_strValue.Length)
                    {
                        throw new ArgumentException("Error with { }");
                    }

                    if (a_strValue[index] == '{')
                    {
                        count++;
                    }
                    if (a_strValue[index] == '}')
                    {
                        count--;
                    }

                }


                a_strAnimationToken = a_strValue.Substring(2, index - 2);
                a_strValue = a_strValue.Substring(index + 1);
            }

            object valueAsObject;
            a_bVolatile = false;

            // Volatility is judged on the text after the animation prefix and before resolution,
            // so the recorded property re-resolves each update.
            a_bVolatile = m_valueResolver.isVolatile(a_strValue);
            a_strValue = m_valueResolver.parseText(a_strValue, true, a_lastPropertyValue);

            if (a_type == typeof(object))
            {
                valueAsObject = a_strValue;
            }
            else
            {
                // Converts with the type's standard TypeConverter under the invariant culture, so
                // numbers use a dot and a color name such as "Red" becomes a SolidColorBrush for
                // Brush properties.
                var converter = TypeDescriptor.GetConverter(a_type);
                valueAsObject = converter.ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, a_strValue);
            }

            return valueAsObject;

        }

        /// <summary>
        /// Replaces any existing Effect with a color-tone shader whose dark color pulses between
        /// dark blue and light blue, one second each way, endlessly. Elements with a Background
        /// property also get the shared gradient brush.
        /// </summary>
        private static void highlightElement(FrameworkElement a_frameworkElement)
        {

            var type = a_frameworkElement.GetType();

            var colorTone = new ColorToneEffect
            {
                DarkColor = Colors.DarkBlue,
                LightColor = Colors.White,
            };

            colorTone.BeginAnimation(ColorToneEffect.DarkColorProperty,
                new ColorAnimation
                {
                    To = Colors.LightBlue,
                    RepeatBehavior = RepeatBehavior.Forever,
                    Duration = new Duration(TimeSpan.FromSeconds(1)),
                    AutoReverse = true
                });

            a_frameworkElement.Effect = colorTone;

            PropertyInfo backgroundPropertyInfo = type.GetProperty("Background");

            if (backgroundPropertyInfo != null)
            {
                backgroundPropertyInfo.SetValue(a_frameworkElement, HIGHLIGHT_BACKGROUND_BRUSH, null);
            }

        }


        /// <summary>
        /// Evaluators behind the Visibility bindings. Protected so subclasses can add their own.
        /// </summary>
        protected List<CConditionEvaluator> m_visibilityConditions = new List<CConditionEvaluator>();
        /// <summary>
        /// Entries whose displayed value contains volatile text and is re-resolved on every
        /// updateContent.
        /// </summary>
        private List<CLayoutTableEntry> m_volatileValueLayoutEntries = new List<CLayoutTableEntry>();
        /// <summary>
        /// Maps each entry to the elements built from it, so updates can reach them without
        /// rebuilding.
        /// </summary>
        private Dictionary<CLayoutTableEntry, List<FrameworkElement>> m_layoutEntryToFrameworkElementDict = new Dictionary<CLayoutTableEntry, List<FrameworkElement>>();
        /// <summary>
        /// Per element, the properties whose values are volatile and are reapplied on every
        /// updateContent.
        /// </summary>
        private Dictionary<FrameworkElement, List<CProperty>> m_volatilePropertiesDict = new Dictionary<FrameworkElement, List<CProperty>>();
	}

}
