/*
 * Shows the legend entry for one CPointLineGraph and lets the user change how it is drawn.
 * Construction fills the point-style and dash-style combo boxes with fixed choices. Assigning
 * pointLineGraph, through the second constructor or the dependency property, runs
 * onPointLineGraphChanged. That method translates the control through the graph's hosting resource
 * manager and moves the language-update subscription from the previous graph to the new one, so
 * later language changes translate it again. A colour picked in the foreground picker becomes a
 * frozen brush set as the graph's foreground.
 */
using IXRIRIO.DraveNiaAllBase;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DashStyle = IXRIRIO.GARNOTEC.DashStyle;

namespace IXRIRIO.DraveNiaWPF
{
    public partial class CPointLineGraphLegendItem : UserControl
    {
        public static readonly DependencyProperty pointLineGraphProperty;
        public static readonly DependencyProperty isAlwaysExpandedProperty;

        static CPointLineGraphLegendItem()
        {
            // Registered with a change callback, so each assignment that changes the graph, the
            // first one included, is wired up in onPointLineGraphChanged.
            pointLineGraphProperty = DependencyProperty.Register("pointLineGraph"
                , typeof(CPointLineGraph)
                , typeof(CPointLineGraphLegendItem)
                , new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, pointLineGraphChanged));
            // A plain bool defaulting to false with no change callback, so setting it triggers
            // nothing in this class.
            isAlwaysExpandedProperty = DependencyProperty.Register("isAlwaysExpanded"
                , typeof(bool)
                , typeof(CPointLineGraphLegendItem)
                , new FrameworkPropertyMetadata(false));
        }

        public CPointLineGraphLegendItem()
        {
            init();
        }

        private void init()
        {
            // Must run first, because the combo boxes filled below are created when the XAML is
            // loaded.
            InitializeComponent();

            // The items are the enum values themselves, listed in this order.
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.none);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.cross);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.circleLarge);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.circleLargeFilled);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.squareLarge);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.squareLargeFilled);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.triangleLarge);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.triangleLargeFilled);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.doubleTriangleLarge);
            this.m_ctrlDrawPointStyleComboBox.Items.Add(TDrawPointStyles.doubleTriangleLargeFilled);

            // DashStyle is the GARNOTEC alias from the using directives, not the WPF type.
            this.m_ctrlDashStyleComboBox.Items.Add(DashStyle.Solid);
            this.m_ctrlDashStyleComboBox.Items.Add(DashStyle.Dot);
            this.m_ctrlDashStyleComboBox.Items.Add(DashStyle.Dash);
            this.m_ctrlDashStyleComboBox.Items.Add(DashStyle.DashDot);
        }

        public CPointLineGraphLegendItem(CPointLineGraph a_pointLineGraph)
        {
            // init runs before the assignment so the controls exist when the change callback
            // translates them.
            init();
            pointLineGraph = a_pointLineGraph;
        }

        private static void pointLineGraphChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CPointLineGraphLegendItem pointLineGraphLegendItem = (CPointLineGraphLegendItem)d;
            // OldValue is null on the first assignment, so there is nothing to unsubscribe then.
            pointLineGraphLegendItem.onPointLineGraphChanged(e.OldValue as CPointLineGraph);
        }

        protected virtual void onPointLineGraphChanged(CPointLineGraph a_oldGraph)
        {
            if (a_oldGraph != null)
            {
                // Detaching stops the previous graph from re-translating a legend item that no
                // longer belongs to it.
                a_oldGraph.updateLanguageEvent -= pointLineGraph_updateLanguageEvent;
            }
            // Translates once now for the current language, then subscribes so later language
            // changes repeat it. This dereferences the new graph and its hosting chain, so they
            // must be set.
            this.pointLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.translateControl(this); pointLineGraph.updateLanguageEvent += pointLineGraph_updateLanguageEvent;
        }

        private void pointLineGraph_updateLanguageEvent(object sender, System.EventArgs e)
        {
            this.pointLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.translateControl(this);
        }

        /// <summary>
        /// dependency property linking between multiple legend items and the legend panel
        /// </summary>
        public CPointLineGraph pointLineGraph
        {
            get
            {
                return (CPointLineGraph)GetValue(pointLineGraphProperty);
            }
            set
            {
                SetValue(pointLineGraphProperty, value);
            }
        }

        /// <summary>
        /// is initially expanded
        /// </summary>
        public bool isAlwaysExpanded
        {
            get
            {
                return (bool)GetValue(isAlwaysExpandedProperty);
            }
            set
            {
                SetValue(isAlwaysExpandedProperty, value);
            }
        }

        private void m_ctrlForegroundColorPicker_colorChangedEvent(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            // Freezing makes the brush read-only, so the graph can keep and reuse it, for example
            // in the frozen pen its OnRender builds.
            SolidColorBrush solidColorBrush = new SolidColorBrush(m_ctrlForegroundColorPicker.SelectedColor);
            solidColorBrush.Freeze();
            pointLineGraph.foreground = solidColorBrush;
        }
    }
}
