/*
 * A legend and editor for one characteristic line graph. It lists the graph's points in a ListView
 * and lets the user edit, insert, delete, sort and drag-reorder them. After each change it checks
 * every point again, so the graph's isEditable flag shows whether any point has an error. The
 * graph comes in through the constructor and is stored in a read-only dependency property. Its
 * change callback connects the control to both axes' min and range, to the language event and to
 * the points collection, and disconnects them from any earlier graph. Fields hold drag-and-drop
 * state until the drag ends.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using IXRIRIO.CommonWPFControls;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Documents;

namespace IXRIRIO.DraveNiaWPF
{
    public partial class CCharacteristicGraphLegendItem : UserControl
    {
        /// <summary>
        /// Read-only dependency properties: bindings and getters read these, while values are
        /// written with SetValue on the matching key.
        /// </summary>
        public static readonly DependencyProperty characteristicLineGraphProperty;
        public static readonly DependencyProperty closeButtonToolTipProperty;
        public static readonly DependencyPropertyKey closeButtonToolTipPropertyKey;
        public static readonly DependencyProperty insertBeforeToolTipProperty;
        public static readonly DependencyPropertyKey insertBeforeToolTipPropertyKey;
        public static readonly DependencyProperty insertAfterToolTipProperty;
        public static readonly DependencyPropertyKey insertAfterToolTipPropertyKey;
        public static readonly DependencyProperty xColumnToolTipProperty;
        public static readonly DependencyPropertyKey xColumnToolTipPropertyKey;
        
        static CCharacteristicGraphLegendItem()
        {
			// The default is null, and the change callback is registered here, so setting the
			// graph in the constructor runs all the wiring in onCharacteristicLineGraphChanged.
			characteristicLineGraphPropertyKey = DependencyProperty.RegisterReadOnly("characteristicLineGraph",
				                                                                             typeof(CCharacteristicLineGraph),
				                                                                             typeof(CCharacteristicGraphLegendItem),
			                                                                                    new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, characteristicLineGraphChanged));
			characteristicLineGraphProperty = characteristicLineGraphPropertyKey.DependencyProperty;

			// The tooltip strings start empty and stay empty until the first language update fills
			// them from resources.
			closeButtonToolTipPropertyKey = DependencyProperty.RegisterReadOnly("closeButtonToolTip",
				                                                                             typeof(string),
				                                                                             typeof(CCharacteristicGraphLegendItem),
				                                                                                    new FrameworkPropertyMetadata(""));
			closeButtonToolTipProperty = closeButtonToolTipPropertyKey.DependencyProperty;
			
			insertBeforeToolTipPropertyKey = DependencyProperty.RegisterReadOnly("insertBeforeToolTip",
				                                                                             typeof(string),
				                                                                             typeof(CCharacteristicGraphLegendItem),
				                                                                                    new FrameworkPropertyMetadata(""));
			insertBeforeToolTipProperty = insertBeforeToolTipPropertyKey.DependencyProperty;

			insertAfterToolTipPropertyKey = DependencyProperty.RegisterReadOnly("insertAfterToolTip",
				                                                                             typeof(string),
				                                                                             typeof(CCharacteristicGraphLegendItem),
				                                                                                    new FrameworkPropertyMetadata(""));
			insertAfterToolTipProperty = insertAfterToolTipPropertyKey.DependencyProperty;

			xColumnToolTipPropertyKey = DependencyProperty.RegisterReadOnly("xColumnToolTip",
				                                                                             typeof(string),
				                                                                             typeof(CCharacteristicGraphLegendItem),
				                                                                                    new FrameworkPropertyMetadata(""));
			xColumnToolTipProperty = xColumnToolTipPropertyKey.DependencyProperty;
        }

		public CCharacteristicGraphLegendItem(CCharacteristicLineGraph a_characteristicLineGraph)
		{
			// InitializeComponent runs first because setting the graph fires the change callback
			// straight away, and that callback translates this control and touches the named parts
			// from the markup.
			InitializeComponent();
			SetValue (characteristicLineGraphPropertyKey, a_characteristicLineGraph);
		}
		
		/// <summary>
		/// Private, so only this class can set the graph; the public
		/// characteristicLineGraphProperty exposes it read-only.
		/// </summary>
		private static readonly DependencyPropertyKey characteristicLineGraphPropertyKey;
		public CCharacteristicLineGraph characteristicLineGraph { get { return (CCharacteristicLineGraph)GetValue(characteristicLineGraphProperty); }}
		
		public string closeButtonToolTip { get { return (string)GetValue(closeButtonToolTipProperty); }}
		public string insertBeforeToolTip { get { return (string)GetValue(insertBeforeToolTipProperty); }}
		public string insertAfterToolTip { get { return (string)GetValue(insertAfterToolTipProperty); }}
		public string xColumnToolTip { get { return (string)GetValue(xColumnToolTipProperty); }}
		
		/// <summary>
		/// Forwards to the instance method with the old value; the method reads the new graph from
		/// the property itself.
		/// </summary>
		private static void characteristicLineGraphChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as CCharacteristicGraphLegendItem).onCharacteristicLineGraphChanged(e.OldValue as CCharacteristicLineGraph);
		}
             
        /// <summary>
        /// Moves every subscription from the old graph to the new one. One handler covers absolute
        /// min and absolute range on both axes, so any of those four changes triggers a full check.
        /// The old graph's events are removed so they no longer run validation, which always
        /// targets the current graph.
        /// </summary>
        protected virtual void onCharacteristicLineGraphChanged(CCharacteristicLineGraph a_oldGraph)
        {
			// The axis values are dependency properties, so value-changed notifications are
			// attached through DependencyPropertyDescriptor.
			DependencyPropertyDescriptor minPD = DependencyPropertyDescriptor.FromProperty(CAxeCore.absoluteMinProperty, typeof(CAxeCore));
			DependencyPropertyDescriptor rangePD = DependencyPropertyDescriptor.FromProperty(CAxeCore.absoluteRangeProperty, typeof(CAxeCore));
			
			if(a_oldGraph != null)
			{
				minPD.RemoveValueChanged(a_oldGraph.xAxeCore, axeCoreAbsolutePropertyChanged);
				rangePD.RemoveValueChanged(a_oldGraph.xAxeCore,	axeCoreAbsolutePropertyChanged);
			
				minPD.RemoveValueChanged(a_oldGraph.yAxeCore, axeCoreAbsolutePropertyChanged);
				rangePD.RemoveValueChanged(a_oldGraph.yAxeCore,	axeCoreAbsolutePropertyChanged);
                a_oldGraph.updateLanguageEvent -= characteristicLineGraph_updateLanguageEvent;
                a_oldGraph.points.CollectionChanged -= points_CollectionChanged;
			}


            characteristicLineGraph.updateLanguageEvent += characteristicLineGraph_updateLanguageEvent;
            minPD.AddValueChanged(characteristicLineGraph.xAxeCore,	axeCoreAbsolutePropertyChanged);
			rangePD.AddValueChanged(characteristicLineGraph.xAxeCore, axeCoreAbsolutePropertyChanged);
			
			minPD.AddValueChanged(characteristicLineGraph.yAxeCore,	axeCoreAbsolutePropertyChanged);
			rangePD.AddValueChanged(characteristicLineGraph.yAxeCore, axeCoreAbsolutePropertyChanged);
			
			
			// Runs the language update and the point check once right away, so the tooltips and
			// isEditable are correct for the new graph before any event fires.
			characteristicLineGraph_updateLanguageEvent(this, EventArgs.Empty);
			checkAllPoints			();
			
			// From here on, every add, remove or reset of points goes through
			// points_CollectionChanged.
			characteristicLineGraph.points.CollectionChanged += points_CollectionChanged;
        }
		
		/// <summary>
		/// Checks all points again, then makes the X and Y columns refit their content.
		/// </summary>
		private void points_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			checkAllPoints();
			
			// Setting Width to NaN when it is already NaN changes nothing. An auto-sized column is
			// therefore first pinned to its ActualWidth and then set back to NaN, and that real
			// change makes the GridView measure the column again. For example, a column at 60 goes
			// 60 → NaN and resizes to its widest cell.
			foreach(GridViewColumn c in new GridViewColumn[]{m_ctrlXHeader, m_ctrlYHeader})
			{
				if(double.IsNaN(c.Width))
					c.Width = c.ActualWidth;
				
				c.Width = double.NaN;
			}
		}
		
		/// <summary>
		/// Shared handler for the four axis properties; new axis bounds can turn points valid or
		/// invalid.
		/// </summary>
		private void axeCoreAbsolutePropertyChanged(object sender, EventArgs args)
		{
			checkAllPoints();
		}
		
		/// <summary>
		/// Translates this control's own texts, then loads the four tooltip strings from the same
		/// resource manager. It needs the graph to be attached to a hosting graph panel and host.
		/// </summary>
		void characteristicLineGraph_updateLanguageEvent(object sender, EventArgs e)
		{
			characteristicLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.translateControl(this);
			SetValue(closeButtonToolTipPropertyKey, characteristicLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strCloseButtonToolTip"));
			SetValue(insertBeforeToolTipPropertyKey, characteristicLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strInsertBeforeButtonToolTip"));
			SetValue(insertAfterToolTipPropertyKey, characteristicLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strInsertAfterButtonToolTip"));
			SetValue(xColumnToolTipPropertyKey, characteristicLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strXColumnToolTip"));
		}
		
		
		/// <summary>
		/// Calls the graph's checkPoint on every point with its index. It keeps going after the
		/// first failure so each point's error is refreshed. isEditable becomes false if at least
		/// one error string is non-empty; an empty list leaves it true.
		/// </summary>
		void checkAllPoints()
		{
			bool nErrorFound = false;
			
			for(int x = 0; x < characteristicLineGraph.points.Count; x++)
			{
				characteristicLineGraph.checkPoint(characteristicLineGraph.points[x], x);
				if(!string.IsNullOrEmpty(characteristicLineGraph.points[x].error))
				{
					nErrorFound = true;
				}
			}
			
			characteristicLineGraph.isEditable = !nErrorFound;
		}

		/// <summary>
		/// The button sits in a row template, so its DataContext is that row's point.
		/// </summary>
		private void m_ctrlCloseButton_Click(object sender, RoutedEventArgs e)
		{
			Button btn = sender as Button;
			
			CCharacteristicGraphPoint point = btn.DataContext as CCharacteristicGraphPoint;

			characteristicLineGraph.points.Remove(point);
			checkAllPoints();
		}

		/// <summary>
		/// Selecting everything on focus lets typing replace the whole value.
		/// </summary>
		private void TextBox_GotFocus(object sender, RoutedEventArgs e)
		{
			TextBox textBox = sender as TextBox;
			textBox.SelectAll();
		}

		/// <summary>
		/// Space deletes the row only when the key event came from the row container itself. A
		/// space typed inside a cell's TextBox therefore never deletes the point.
		/// </summary>
		private void listViewItem_KeyUp(object sender, KeyEventArgs e)
		{
			if(!(e.Source is ListViewItem))
				return;
				
			if(e.Key == Key.Space)
			{
				ListViewItem listItem = sender as ListViewItem;
				
				CCharacteristicGraphPoint point = listItem.DataContext as CCharacteristicGraphPoint;
				
				if(isDeleteAllowed(point))
				{
					characteristicLineGraph.points.Remove(point);
					checkAllPoints();
				}
			}
			
		}
		
		/// <summary>
		/// A point can't be deleted if its x or its y is locked, and the list is never reduced
		/// below two points. Example: with 3 points Space removes one; with 2 left, Space is
		/// ignored.
		/// </summary>
		private bool isDeleteAllowed(CCharacteristicGraphPoint a_point)
		{
			if(a_point.isXLocked)
				return false;
			
			if(a_point.isYLocked)
				return false;
			
			if(characteristicLineGraph.points.Count <= 2)
				return false;
				
			return true;
		}

		private void TextBox_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.Key == Key.Tab)
			{
				TextBox textBox = sender as TextBox;
				CCharacteristicGraphPoint point = textBox.DataContext as CCharacteristicGraphPoint;
				
				// Tab moves to the first TextBox of the next row, and from the last row back to
				// row 0. A row that is not realised is scrolled into view first, and nothing is
				// focused if it still has no container.
				int index = characteristicLineGraph.points.IndexOf(point);
				// Setting index to -1 makes index+1 wrap to 0. With 4 points, Tab on index 3 goes
				// to row 0.
				if(index == characteristicLineGraph.points.Count - 1)
					index = -1;
					
				
				m_ctrlListView.ScrollIntoView(m_ctrlListView.Items[index+1]);
				// UpdateLayout makes the scrolled-to row build its container now; otherwise
				// ContainerFromIndex can return null for a virtualised row.
				m_ctrlListView.UpdateLayout();
				ListViewItem nextItem = (ListViewItem)m_ctrlListView.ItemContainerGenerator.ContainerFromIndex(index+1);
				
				TextBox nextTextBox = nextItem != null ? findTextBox(nextItem) : null;
				if(nextTextBox != null)
					nextTextBox.Focus();
			}
		}
		/// <summary>
		/// Depth-first search of the visual tree in child order that returns the first TextBox
		/// found, or null if there is none.
		/// </summary>
		private TextBox findTextBox(DependencyObject root)
		{
			int nChildCount = VisualTreeHelper.GetChildrenCount(root);
			
			for(int x = 0; x < nChildCount; x++)
			{
				DependencyObject child = VisualTreeHelper.GetChild(root,x);
				if(child is TextBox)
					return child as TextBox;
				
				if(child != null)
				{
					TextBox result = findTextBox(child);
					if(result != null)
						return result;
				}
			}
			
			return null;
		}

		private delegate void MethodInvoker(TextBox textBox);

		private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			TextBox textBox = sender as TextBox;
			textBox.SelectAll();
		}




		/// <summary>
		/// Comparison for List.Sort, ascending by x. List.Sort is not stable, so points with equal
		/// x can change their relative order.
		/// </summary>
		private int sortX(CCharacteristicGraphPoint a, CCharacteristicGraphPoint b)
		{
			return a.x.CompareTo(b.x);
		}
		private void xHeaderButton_Click(object sender, RoutedEventArgs e)
		{
			// Focus moves to the list first, away from any cell being edited.
			m_ctrlListView.Focus();
			List<CCharacteristicGraphPoint> newItems = new List<CCharacteristicGraphPoint>(characteristicLineGraph.points.Count);
			newItems.AddRange(characteristicLineGraph.points);

			newItems.Sort(sortX);
			
			// Sorting a copy and then clearing and refilling the collection makes the ListView
			// show the new order. Clear and each Add raise CollectionChanged, so validation also
			// runs once per item.
			characteristicLineGraph.points.Clear();
			
			foreach(CCharacteristicGraphPoint point in newItems)
			{
				characteristicLineGraph.points.Add(point);
			}
			checkAllPoints();
		}




		/// <summary>
		/// Inserting at the clicked row's own index pushes that row down, so the new point appears
		/// above it.
		/// </summary>
		private void m_ctrlInserBeforeButton_Click(object sender, RoutedEventArgs e)
		{
			Button btn = sender as Button;
			
			CCharacteristicGraphPoint point = btn.DataContext as CCharacteristicGraphPoint;
			int index = characteristicLineGraph.points.IndexOf(point);
			
			characteristicLineGraph.points.Insert(index, generateNewPoint(index));
			checkAllPoints();
		}

		/// <summary>
		/// Builds a point for position a_nIndex, measured before the insert. Index 0 gets x 0.
		/// Index equal to Count (an append) gets the x axis's absoluteMax. Both of these take y
		/// from the first point. Any other index gets the midpoint of its neighbours: (2, 10) and
		/// (6, 30) give (4, 20).
		/// </summary>
		private CCharacteristicGraphPoint generateNewPoint(int a_nIndex)
		{
			if(a_nIndex == 0)
			{
			    return new CCharacteristicGraphPoint(0, characteristicLineGraph.points[0].y, characteristicLineGraph);
			}
			
			if(a_nIndex == characteristicLineGraph.points.Count)
			{
			    return new CCharacteristicGraphPoint(characteristicLineGraph.xAxeCore.absoluteMax, characteristicLineGraph.points[0].y, characteristicLineGraph);
			}
			
	        double x = characteristicLineGraph.points[a_nIndex-1].x + (characteristicLineGraph.points[a_nIndex].x - characteristicLineGraph.points[a_nIndex-1].x) / 2;
	        double y = characteristicLineGraph.points[a_nIndex-1].y + (characteristicLineGraph.points[a_nIndex].y - characteristicLineGraph.points[a_nIndex-1].y) / 2;
	        	
	        return new CCharacteristicGraphPoint(x, y, characteristicLineGraph);
		}

		/// <summary>
		/// Inserts below the clicked row. On the last row index+1 equals Count, so generateNewPoint
		/// gives the append case; with 3 points, "after" on row 2 asks for index 3.
		/// </summary>
		private void m_ctrlAfterBeforeButton_Click(object sender, RoutedEventArgs e)
		{
			Button btn = sender as Button;
			
			CCharacteristicGraphPoint point = btn.DataContext as CCharacteristicGraphPoint;
			int index = characteristicLineGraph.points.IndexOf(point);
			
			characteristicLineGraph.points.Insert(index+1, generateNewPoint(index+1));
			checkAllPoints();
		}



		/// <summary>
		/// Each keystroke checks all points again and refits both columns, using the same
		/// pin-then-NaN step as points_CollectionChanged.
		/// </summary>
		private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			checkAllPoints();

			if(double.IsNaN(m_ctrlXHeader.Width))
				m_ctrlXHeader.Width = m_ctrlXHeader.ActualWidth;
			
			m_ctrlXHeader.Width = double.NaN;
			
			if(double.IsNaN(m_ctrlYHeader.Width))
				m_ctrlYHeader.Width = m_ctrlYHeader.ActualWidth;
			
			m_ctrlYHeader.Width = double.NaN;
		}
		
		
	    /// <summary>
	    /// Maps a position in list coordinates to the point bound to the row there. It hit-tests,
	    /// then walks up visual parents until ItemFromContainer recognises a row container. It
	    /// returns null when nothing is hit or the walk reaches the ListView itself, for example in
	    /// empty space below the last row.
	    /// </summary>
	    private object getObjectDataFromPoint(Point a_point)
	    {
		    UIElement element = m_ctrlListView.InputHitTest(a_point) as UIElement;
		    if(element != null)
		    {
			    object data = DependencyProperty.UnsetValue;
			    while(data == DependencyProperty.UnsetValue)
			    {
				    data = m_ctrlListView.ItemContainerGenerator.ItemFromContainer(element);
    				
				    if(data == DependencyProperty.UnsetValue)
				    {
					    element = VisualTreeHelper.GetParent(element) as UIElement;
				    }
    				
				    if(element == m_ctrlListView)
				    {
					    return null;
				    }
			    }
			
			    return data;
		    }
		    return null;
	    }

        /// <summary>
        /// Saves the press position in list coordinates; PreviewMouseMove measures the drag
        /// distance from it.
        /// </summary>
        private void m_ctrlListView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
	        m_dragStartPoint = e.GetPosition(m_ctrlListView);
        }
        
        private void m_ctrlListView_PreviewMouseMove(object sender, MouseEventArgs e)
        {
	        // No drag starts from a TextBox, Button or Image, so text editing and the row buttons
	        // keep working.
	        if((e.OriginalSource is TextBox))
		        return;
		   
	        if((e.OriginalSource is Button))
		        return;
		   
	        if((e.OriginalSource is Image))
		        return;

	        
	        if(e.LeftButton == MouseButtonState.Pressed)
	        {
		        // A drag starts only after the pointer passes the system drag distance on the X or
		        // Y axis. While the pointer stays within both limits, the move is ignored.
		        if(Math.Abs(m_dragStartPoint.X - e.GetPosition(m_ctrlListView).X)
			        <= SystemParameters.MinimumHorizontalDragDistance
					        && Math.Abs(m_dragStartPoint.Y- e.GetPosition(m_ctrlListView).Y)
						        <= SystemParameters.MinimumVerticalDragDistance)
		            return;
		
		        // Uses the press position, not the current one, so the dragged row is the one
		        // where the drag began.
		        object point = getObjectDataFromPoint(m_dragStartPoint);

		        if(point != null)
		        {
			        m_ctrlListView.SelectedItem = null;
		
			        m_dragAndDropAdorner = new CDragAndDropAdorner(createUIClone(point as CCharacteristicGraphPoint), 
													        this);
			        
			        AdornerLayer.GetAdornerLayer(this).Add(m_dragAndDropAdorner);
			        
			        // DoDragDrop blocks until the drop or a cancel, so the cleanup below runs
			        // after the drag in both cases.
			        DragDrop.DoDragDrop(m_ctrlListView, point, DragDropEffects.Move);
			        
			        removeAdorner		();
			        removeHoverItem	();

		        }
	        }
        }
        
        
        
        /// <summary>
        /// Builds the floating preview shown by the adorner. It is a half-transparent strip with
        /// the point's index, x and y, each formatted by its axis with the graph's fixed format
        /// string. The margin shifts it down and to the right of the pointer.
        /// </summary>
        UIElement createUIClone(CCharacteristicGraphPoint a_CharacteristicGraphPoint)
        {
	        Border ctrl = new Border();
	        Color clrBackgroundColor = Color.FromArgb(128, 255, 255, 200);
	        ctrl.BorderThickness = new Thickness(1);
	        ctrl.BorderBrush = Brushes.LightGray;
	        ctrl.Margin = new Thickness(15, 10, 0, 0);
	        
	        StackPanel panel = new StackPanel();
	        panel.Orientation = Orientation.Horizontal;
	        panel.Background = new SolidColorBrush(clrBackgroundColor);
	        
	        TextBlock indexText = new TextBlock();
	        indexText.Text = a_CharacteristicGraphPoint.indexInCollection.ToString();
	        
	        TextBlock xText = new TextBlock();
	        xText.Text = characteristicLineGraph.xAxeCore.getFixedFormatNumber(a_CharacteristicGraphPoint.x, 
		        characteristicLineGraph.fixedXFormatString);
	        xText.Margin = new Thickness(6, 0, 0, 0);
	        
	        TextBlock yText = new TextBlock();
	        yText.Text = characteristicLineGraph.yAxeCore.getFixedFormatNumber(a_CharacteristicGraphPoint.y, 
		        characteristicLineGraph.fixedYFormatString);
	        yText.Margin = new Thickness(6, 0, 0, 0);
	        
	        
	        panel.Children.Add(indexText);
	        panel.Children.Add(xText);
	        panel.Children.Add(yText);

	        ctrl.Child = panel;
	        return ctrl;
        }

        /// <summary>
        /// Non-null only while a drag started here is running; DragOver uses it to tell its own
        /// drags apart.
        /// </summary>
        private CDragAndDropAdorner m_dragAndDropAdorner;
        private Point m_dragStartPoint;

        /// <summary>
        /// Moves the dragged point to the row it was dropped on. RemoveAt shifts later items up, so
        /// a forward move lowers the target by one. Example: row 1 dropped on row 4 is removed at 1
        /// and inserted at 3, just above the drop row. Dropping a row on itself or on the row
        /// directly below it leaves the order as it was.
        /// </summary>
        private void m_ctrlListView_Drop(object sender, DragEventArgs e)
        {
	        CCharacteristicGraphPoint sourceData = e.Data.GetData(typeof(CCharacteristicGraphPoint)) as CCharacteristicGraphPoint;
      
            Point point;
            point = e.GetPosition(m_ctrlListView);

	        CCharacteristicGraphPoint targetData = getObjectDataFromPoint(point) as CCharacteristicGraphPoint;
	        if(targetData != null)
	        {
		        DependencyObject targetContainer = m_ctrlListView.ItemContainerGenerator.ContainerFromItem(targetData);
		        DependencyObject sourceContainer = m_ctrlListView.ItemContainerGenerator.ContainerFromItem(sourceData);

		        if(targetContainer	!= null
						        && sourceContainer	!= null)
		        {
			        int targetIndex	= m_ctrlListView.ItemContainerGenerator.IndexFromContainer(targetContainer);
			        int sourceIndex = m_ctrlListView.ItemContainerGenerator.IndexFromContainer(sourceContainer);

			        if(sourceIndex < targetIndex)
				        targetIndex--;
			
			        if(targetIndex != sourceIndex)
			        {
				        characteristicLineGraph.points.RemoveAt(sourceIndex);
				        characteristicLineGraph.points.Insert(targetIndex, sourceData);
			        }
		        }
	        }
	        // Runs even when nothing moved, so errors stay current after any drop.
	        checkAllPoints();
        }

        /// <summary>
        /// Takes the preview off this control's adorner layer and clears the field, so a second
        /// call does nothing.
        /// </summary>
        private void removeAdorner()
        {
	        if(m_dragAndDropAdorner != null)
	        {
		        AdornerLayer.GetAdornerLayer(this).Remove(m_dragAndDropAdorner);
		        m_dragAndDropAdorner = null;		
	        }
        }

        /// <summary>
        /// The two rows marked during a drag: the drop target and the row above it, which frame the
        /// insertion gap.
        /// </summary>
        private ListViewItem m_dragHoverItemTop;
        private ListViewItem m_dragHoverItemBottom;

        /// <summary>
        /// Acts only during a drag started in this control. Each call clears the old highlight and
        /// moves the preview to the pointer. It then tints the target row light blue at its top and
        /// the row above light blue at its bottom, marking where the point will land.
        /// </summary>
        private void m_ctrlListView_DragOver(object sender, DragEventArgs e)
        {

	        if(m_dragAndDropAdorner != null)
	        {
		        removeHoverItem();
		        m_dragAndDropAdorner.position = e.GetPosition(this);
		        
		        CCharacteristicGraphPoint targetData	= getObjectDataFromPoint(e.GetPosition(m_ctrlListView)) as CCharacteristicGraphPoint;
		        if(targetData != null)
		        {
			        ListViewItem targetContainer = m_ctrlListView.ItemContainerGenerator.ContainerFromItem(targetData) as ListViewItem;
					LinearGradientBrush hoverBrush = new LinearGradientBrush(new GradientStopCollection(
																	new	GradientStop[]{
																			    new GradientStop(SystemColors.WindowColor, 0.0),
																			    new GradientStop(SystemColors.WindowColor, 0.7),
																			    new GradientStop(Colors.LightBlue, 1.0)
																			    }),
															        new Point(0, 1),
															        new Point(0, 0));
					   
					targetContainer.Background = hoverBrush;
				    // Tag holds a ScaleTransform for the hovered row; removeHoverItem clears it
				    // again.
				    targetContainer.Tag = new ScaleTransform(1.0, 0.8, 0.0, targetContainer.ActualHeight);
			        m_dragHoverItemTop = targetContainer;
			        
			        int index	= m_ctrlListView.ItemContainerGenerator.IndexFromContainer(targetContainer);
			        
			        // The first row has no row above it, so only the target is marked.
			        if(index > 0)
			        {
				        index--;
				        ListViewItem before = m_ctrlListView.ItemContainerGenerator.ContainerFromIndex(index) as ListViewItem;
				        hoverBrush = new LinearGradientBrush(new GradientStopCollection(
															        new	GradientStop[]{
																	    new GradientStop(SystemColors.WindowColor, 0.0),
																	    new GradientStop(SystemColors.WindowColor, 0.7),
																	    new GradientStop(Colors.LightBlue, 1.0)
																	    }),
																        new Point(0, 0),
                                                                        new Point(0, 1));
	
				        before.Background = hoverBrush;
				        before.Tag = new ScaleTransform(1.0, 0.8);
				        m_dragHoverItemBottom = before;
			        }
			        
		        }
	        }
        }
        
        /// <summary>
        /// Clears the local Background so the style value applies again, then drops each row's Tag
        /// and reference; rows that were not marked are skipped.
        /// </summary>
        void removeHoverItem()
        {
	        if(m_dragHoverItemTop != null)
	        {
		        m_dragHoverItemTop.ClearValue(ListViewItem.BackgroundProperty);
		        m_dragHoverItemTop.Tag = null;
		        m_dragHoverItemTop = null;
	        }
	        if(m_dragHoverItemBottom != null)
	        {
		        m_dragHoverItemBottom.ClearValue(ListViewItem.BackgroundProperty);
		        m_dragHoverItemBottom.Tag = null;
		        m_dragHoverItemBottom = null;
	        }
        }
    }
    
}
