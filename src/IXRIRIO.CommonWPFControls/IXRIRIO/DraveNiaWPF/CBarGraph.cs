/*
 * Draws a bar chart with one rectangle per entry of an observable collection of TBarGraphValue,
 * using the x and y axis objects to map data to screen positions. Two dependency properties,
 * values and borderPen, are kept in step with a CBarGraphData model. Model PropertyChanged events
 * update the properties, property callbacks write back into the model, and one flag per direction
 * stops the echo. The model holds the border as a colour string and the element holds it as a Pen,
 * each converted through CColorHelper. Adding, removing or replacing items in the current
 * collection triggers a redraw.
 */
using System;
using System.Windows;
using System.Windows.Media;
using IXRIRIO.DraveNiaAllBase;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.DraveNiaWPF
{
    public class CBarGraph : CGraph, IValueTableGraph, IGraphMetaData, IAxeBound
    {
        //--------------------------------------------------------------------------------
        public static readonly DependencyProperty borderPenProperty =
            DependencyProperty.Register("borderPen",
                                        typeof(Pen),
                                        typeof(CBarGraph),
                                        new FrameworkPropertyMetadata(null,
                                                                    FrameworkPropertyMetadataOptions.AffectsRender,
                                                                    barGraphDepPropertyChanged));

        public static readonly DependencyProperty valuesProperty =
            DependencyProperty.Register("values",
                                        typeof(ObservableCollection<TBarGraphValue>),
                                        typeof(CBarGraph),
                                        new FrameworkPropertyMetadata(null,
                                                                    FrameworkPropertyMetadataOptions.AffectsRender,
                                                                    barGraphDepPropertyChanged));

        //--------------------------------------------------------------------------------
        private CBarGraphData m_barGraphData;

        public CBarGraphData barGraphData
        {
            get { return m_barGraphData; }
            // Swapping the model unhooks the old one's PropertyChanged and copies the new one's
            // values and border into the dependency properties. The new value must not be null,
            // since that initialisation reads its values and borderColor.
            set
            {
                if (m_barGraphData != null)
                {
                    m_barGraphData.PropertyChanged -= barGraphDataPropertyChanged;
                }

                m_barGraphData = value;
                initBarGraphDataDepPropertyBindings();                
            }
        }

        //--------------------------------------------------------------------------------
        private bool m_bInBarGraphDataChanged;
        private bool m_bInBarGraphDataDepPropertyChanged;

        //--------------------------------------------------------------------------------
        public CBarGraph()
        {
            m_barGraphData = new CBarGraphData();
            initBarGraphDataDepPropertyBindings();
        }

        //--------------------------------------------------------------------------------
        private void initBarGraphDataDepPropertyBindings()
        {
            // Each SetValue that changes a value runs barGraphDepPropertyChanged, which hooks the
            // collection and writes the value back into the model. The border therefore returns to
            // the model as a colour string built from the new pen.
            SetValue(valuesProperty, m_barGraphData.values);
            SetValue(borderPenProperty, createBorderPen());
            // Subscribed last, so any model events raised by those write-backs are not handled
            // here.
            m_barGraphData.PropertyChanged += barGraphDataPropertyChanged;
        }

        private void barGraphDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignores model events raised while barGraphDepPropertyChanged is writing into the
            // model, so a UI-side change is not copied back onto itself.
            if (m_bInBarGraphDataDepPropertyChanged)
            {
                return;
            }

            m_bInBarGraphDataChanged = true;

            // Only these two model properties are mirrored; any other property name is ignored.
            switch (e.PropertyName)
            {
                case "values":
                    values = m_barGraphData.values;
                    break;
                case "borderColor":
                    // The pen is rebuilt from the colour string; a colour with alpha 0 gives a
                    // null pen.
                    borderPen = createBorderPen();
                    break;
            }

            m_bInBarGraphDataChanged = false;
        }

        private static void barGraphDepPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CBarGraph barGraph = (CBarGraph)d;

            // The collection hooks sit before the echo check so they run even when the model
            // supplied the new collection. Without them, a model-side swap would leave the new
            // collection unwatched, and adding items to it would not redraw.
            if (e.Property == valuesProperty)
            {
                if (e.OldValue != null)
                {
                    ((ObservableCollection<TBarGraphValue>)e.OldValue).CollectionChanged -= barGraph.barGraphCollectionChanged;
                }
                
                if (e.NewValue != null)
                {
                    ((ObservableCollection<TBarGraphValue>)e.NewValue).CollectionChanged += barGraph.barGraphCollectionChanged;
                }
            }

            // Stops here when the change came from the model, so the value is not written back
            // into it.
            if (barGraph.m_bInBarGraphDataChanged)
            {
                return;
            }

            barGraph.m_bInBarGraphDataDepPropertyChanged = true;

            switch (e.Property.Name)
            {
                case "values":
                    barGraph.m_barGraphData.values = (ObservableCollection<TBarGraphValue>)e.NewValue;
                    break;

                case "borderPen":
                    // A null pen, or one whose brush is not a SolidColorBrush, has no single
                    // colour to store, so the model gets the fixed string instead.
                    if (e.NewValue is Pen)
                    {
                        Pen borderPen = (Pen)e.NewValue;
                        if (borderPen.Brush is SolidColorBrush)
                        {
							Color color = ((SolidColorBrush)borderPen.Brush).Color;
                            barGraph.m_barGraphData.borderColor = CColorHelper.getStringFromColor(color);
                        }
                        else
                        {
                            barGraph.m_barGraphData.borderColor = "0x00000000";
                        }
                    }
                    else
                    {
                        barGraph.m_barGraphData.borderColor = "0x00000000";
                    }
                    break;
            }

            barGraph.m_bInBarGraphDataDepPropertyChanged = false;
        }
        
        private void barGraphCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Changes to the items do not change the values property itself, so this handler is
            // what redraws the bars after an add, remove or replace.
            invalidateRender();
        }

        //--------------------------------------------------------------------------------
        private Pen createBorderPen()
        {
			Color color = CColorHelper.colorFromString(m_barGraphData.borderColor);
            
            // With no pen, DrawRectangle fills each bar but draws no outline.
            if (color.A == 0)
            {
                return null;
            }

            return new Pen(new SolidColorBrush(color), 1);
        }

        //--------------------------------------------------------------------------------
        public Pen borderPen
        {
            get
            {
                return (Pen)this.GetValue(borderPenProperty);
            }
            set
            {
                this.SetValue(borderPenProperty,
                              value);
            }
        }

		public ObservableCollection<TBarGraphValue> values
		{
			get
			{
				return (ObservableCollection<TBarGraphValue>)this.GetValue(valuesProperty);
			}
			set
			{
				this.SetValue(valuesProperty,
							  value);
			}
		}

        //--------------------------------------------------------------------------------
		protected override void OnRender(DrawingContext a_drawingContext)
        {
            // Clipping to the element's own size keeps bars whose values lie outside the visible
            // axis range from painting outside the element; the Pop at the end must match this
            // push.
            a_drawingContext.PushClip(new RectangleGeometry(new Rect(this.RenderSize)));

            foreach (TBarGraphValue value in values)
            {
                // Each bar spans one data unit in x, from value.x to value.x + 1, and runs from y
                // = 0 to value.y. Rect normalises its two corners, so negative y values and
                // inverted axes still give a valid rectangle. For example, x = 3 and y = 5 covers
                // data x 3 to 4 and y 0 to 5.
                Rect rect = new Rect(new Point(xAxeCore.convertValueToScreenValue(value.x, ActualWidth), 
											   yAxeCore.convertValueToScreenValue(0, ActualHeight)), 
									 new Point(xAxeCore.convertValueToScreenValue(value.x + 1, ActualWidth), 
											   yAxeCore.convertValueToScreenValue(value.y, ActualHeight)));

                a_drawingContext.DrawRectangle(foreground, borderPen, rect);
            }

            a_drawingContext.Pop();
        }

        //--------------------------------------------------------------------------------
        public int pointCount
        {
            get
            {
                return values.Count;
            }
        }

        IAxeCore IAxeBound.xAxeCore
        {
            get
            {
                return xAxeCore;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        IAxeCore IAxeBound.yAxeCore
        {
            get
            {
                return yAxeCore;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public IValueTablePoint getPoint(int a_nIndex)
        {
            // The cast succeeds only if each entry implements IValueTablePoint; an index outside 0
            // to pointCount - 1 throws from the collection indexer.
            return (IValueTablePoint)values[a_nIndex];
        }

        bool IValueTableGraph.IsVisible
        {
            get { return IsVisible; }
        }
    }
}
