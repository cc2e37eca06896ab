/*
 * Hosts a chart's title, background and foreground plot panels, and X and Y axis controls as its
 * own children, and lays them out around an inner plot rectangle. A change to the title, either
 * panel or either observable axis collection rebuilds the child list in a fixed stacking order.
 * ArrangeOverride calls preArrange to compute the inner rectangle. It may run preArrange again to
 * enforce the host's aspect ratio and, for isotropic graphs, a shared scale count, and then
 * arrangeChilds places each child around that rectangle. The hosting CIGfWPF is found by walking
 * up the Parent chain and is passed to the panels and axes on every rebuild and whenever the
 * visual parent changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using IXRIRIO.GARNOTEC;
using System.Collections.ObjectModel;
using System.Collections;
using System.Collections.Specialized;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
	public class CIGfWPFLayoutManager : FrameworkElement
    {
		private UIElement m_ctrlTitleElement;
		private CMainGraphPanel m_ctrlBackgroundMainGraphPanel;
		private CMainGraphPanel m_ctrlForegroundMainGraphPanel;
		private UIElementCollection m_UIElements;
		private ObservableCollection<CYAxe> m_YAxes = new ObservableCollection<CYAxe>();
		private ObservableCollection<CXAxe> m_XAxes = new ObservableCollection<CXAxe>();

		/// <summary>
		/// Plot-area bounds in this element's coordinates; preArrange writes them and
		/// ArrangeOverride and arrangeChilds read them.
		/// </summary>
		private double m_fInnerBottom;
		private double m_fInnerTop;
		private double m_fInnerLeft;
		private double m_fInnerRight;

		public CIGfWPFLayoutManager()
            : base()
        {
			m_XAxes.CollectionChanged += m_XAxes_CollectionChanged;
			m_YAxes.CollectionChanged += m_YAxes_CollectionChanged;
			m_ctrlBackgroundMainGraphPanel = new CMainGraphPanel();
			m_ctrlForegroundMainGraphPanel = new CMainGraphPanel();
			m_ctrlBackgroundMainGraphPanel.Background = Brushes.White;
			// Passing this as both visual parent and logical parent makes every added element a
			// visual and a logical child of this manager.
			m_UIElements = new UIElementCollection(this, this);
		}

		public UIElement titleElement
		{
			get
			{
				return m_ctrlTitleElement;
			}

			set
			{
				if (m_ctrlTitleElement != value)
				{
					m_ctrlTitleElement = value;
					rebuildUIElementCollection();
				}
			}
		}

		/// <summary>
		/// Child order is the z-order, from back to front: background panel, title, X axes, Y axes,
		/// foreground panel. The first Y axis on each side is marked inner and every later one
		/// outer.
		/// </summary>
		private void rebuildUIElementCollection()
		{
			m_UIElements.Clear();

			m_UIElements.Add(m_ctrlBackgroundMainGraphPanel);
			m_ctrlBackgroundMainGraphPanel.hostingDraveNiaWPF = hostingDraveNiaWPF;

			if (m_ctrlTitleElement != null)
			{
				m_UIElements.Add(m_ctrlTitleElement);
			}

			foreach (CXAxe xAxe in m_XAxes)
			{
				m_UIElements.Add(xAxe);
				xAxe.hostingDraveNiaWPF = hostingDraveNiaWPF;
				// Reset here, so that only the first X axis can get the flag set again below.
				xAxe.avoidAxeTextCollision = false;
			}

			bool bLeft = true;
			bool bRight = true;

			foreach (CYAxe yAxe in m_YAxes)
			{
				m_UIElements.Add(yAxe);
				yAxe.hostingDraveNiaWPF = hostingDraveNiaWPF;
				if (yAxe.yAxePlacement == TYAxePlacement.Left)
				{
					yAxe.isInner = bLeft;
					bLeft = false;
				}
				else
				{
					yAxe.isInner = bRight;
					bRight = false;
				}
			}

			// bRight is false only when at least one Y axis is placed on the right; then the first
			// X axis is asked to avoid colliding with that axis's text.
			if (bRight == false)
			{
				if (m_XAxes.Count > 0)
				{
					m_XAxes[0].avoidAxeTextCollision = true;
				}
			}

			m_UIElements.Add(m_ctrlForegroundMainGraphPanel);
			m_ctrlForegroundMainGraphPanel.hostingDraveNiaWPF = hostingDraveNiaWPF;
		}

		protected override IEnumerator LogicalChildren
		{
			get
			{
				return m_UIElements.GetEnumerator();
			}
		}

		protected override int VisualChildrenCount
		{
			get
			{
				return m_UIElements.Count;
			}
		}

		protected override Visual GetVisualChild(int index)
		{
			return m_UIElements[index];
		}

		/// <summary>
		/// Returns the nearest CIGfWPF ancestor or this element itself, or null while the element
		/// is not yet inside one. Each read walks the whole chain again.
		/// </summary>
		private CIGfWPF hostingDraveNiaWPF
		{
			get
			{
				FrameworkElement e = this;
				while (e != null)
				{
					if (e is CIGfWPF)
					{
						return e as CIGfWPF;
					}
					e = e.Parent as FrameworkElement;
				}
				return null;
			}
		}

		/// <summary>
		/// A new parent can change the ancestor chain, so the host reference is pushed again to
		/// both panels and to every axis.
		/// </summary>
		protected override void OnVisualParentChanged(DependencyObject oldParent)
		{
			base.OnVisualParentChanged(oldParent);
			m_ctrlBackgroundMainGraphPanel.hostingDraveNiaWPF = hostingDraveNiaWPF;
			m_ctrlForegroundMainGraphPanel.hostingDraveNiaWPF = hostingDraveNiaWPF;
			foreach (CXAxe xAxe in m_XAxes)
			{
				xAxe.hostingDraveNiaWPF = hostingDraveNiaWPF;
			}
			foreach (CYAxe yAxe in m_YAxes)
			{
				yAxe.hostingDraveNiaWPF = hostingDraveNiaWPF;
			}
		}

		private void m_XAxes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			rebuildUIElementCollection();
		}

		private void m_YAxes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			rebuildUIElementCollection();
		}

		/// <summary>
		///  Updates the language
		/// </summary>
		internal void updateLanguage()
		{
			m_ctrlBackgroundMainGraphPanel.updatedLanguage();
			m_ctrlForegroundMainGraphPanel.updatedLanguage();
		}

		internal IList<CYAxe> YAxes
		{
			get
			{
				return m_YAxes;
			}
		}

		internal IList<CXAxe> XAxes
		{
			get
			{
				return m_XAxes;
			}
		}

		internal CMainGraphPanel backgroundMainGraphPanel
		{
			get
			{
				return m_ctrlBackgroundMainGraphPanel;
			}
			set
			{
				if (m_ctrlBackgroundMainGraphPanel != value)
				{
					m_ctrlBackgroundMainGraphPanel = value;
					if (m_ctrlBackgroundMainGraphPanel != null)
					{
						m_ctrlBackgroundMainGraphPanel.hostingDraveNiaWPF = hostingDraveNiaWPF;
					}
					rebuildUIElementCollection();
				}
			}
		}

		internal CMainGraphPanel foregroundMainGraphPanel
		{
			get
			{
				return m_ctrlForegroundMainGraphPanel;
			}
			set
			{
				if (m_ctrlForegroundMainGraphPanel != value)
				{
					m_ctrlForegroundMainGraphPanel = value;
					if (m_ctrlForegroundMainGraphPanel != null)
					{
						m_ctrlForegroundMainGraphPanel.hostingDraveNiaWPF = hostingDraveNiaWPF;
					}
					rebuildUIElementCollection();
				}
			}
		}

		#region  layout methods

		/// <summary>
		/// Every child is measured with the full available size. An infinite dimension becomes the
		/// host's MinHeight or MinWidth, or 300 when there is no host. For example, an infinite
		/// height with no host yields a desired height of 300.
		/// </summary>
		protected override Size MeasureOverride(Size a_availableSize)
		{
			foreach (CXAxe rulerControl in m_XAxes)
			{
				rulerControl.Measure(a_availableSize);
			}

			foreach (CYAxe rulerControl in m_YAxes)
			{
				rulerControl.Measure(a_availableSize);
			}

			if (m_ctrlTitleElement != null)
			{
				m_ctrlTitleElement.Measure(a_availableSize);
			}
			m_ctrlBackgroundMainGraphPanel.Measure(a_availableSize);
			m_ctrlForegroundMainGraphPanel.Measure(a_availableSize);
			if (double.IsInfinity(a_availableSize.Height))
			{
				if (hostingDraveNiaWPF == null)
				{
					a_availableSize = new Size(a_availableSize.Width, 300);
				}
				else
				{
					a_availableSize = new Size(a_availableSize.Width, hostingDraveNiaWPF.MinHeight);
				}
			}
			if (double.IsInfinity(a_availableSize.Width))
			{
				if (hostingDraveNiaWPF == null)
				{
					a_availableSize = new Size(300, a_availableSize.Height);
				}
				else
				{
					a_availableSize = new Size(hostingDraveNiaWPF.MinWidth, a_availableSize.Height);
				}
			}
			return a_availableSize;
		}

		protected override Size ArrangeOverride(Size a_finalSize)
		{
			// Removes any scale cap left from the previous pass, so the first preArrange lets each
			// axis pick its own scale count.
			foreach (CXAxe xAxe in XAxes)
			{
				xAxe.axeCore.maxScalesCount = int.MaxValue;
			}
			foreach (CYAxe yAxe in YAxes)
			{
				yAxe.axeCore.maxScalesCount = int.MaxValue;
			}

			preArrange(a_finalSize);

			if (hostingDraveNiaWPF != null)
			{
				// sets the layoutmanager back, to enforce the aspect ratio
				if (double.IsNaN(hostingDraveNiaWPF.graphAspectRatio) == false)
				{
					// Example with a ratio of 1: an inner area of 400 by 200 gives 2 > 1, so diff
					// = 400 - 200 = 200. The right edge and the final width both shrink by 200,
					// and the layout is computed again.
					double width = m_fInnerRight - m_fInnerLeft;
					double height = m_fInnerBottom - m_fInnerTop;
					if (width / height > hostingDraveNiaWPF.graphAspectRatio)
					{
						double diff = width - height * hostingDraveNiaWPF.graphAspectRatio;
						m_fInnerRight -= diff;
						a_finalSize = new Size(a_finalSize.Width - diff, a_finalSize.Height);
						preArrange(a_finalSize);
					}
					else
					{
						// The plot is too tall for the ratio, so the bottom is trimmed instead.
						// For example, 200 by 400 at a ratio of 1 removes 200 from the height.
						double diff = height - width / hostingDraveNiaWPF.graphAspectRatio;
						m_fInnerBottom -= diff;
						a_finalSize = new Size(a_finalSize.Width, a_finalSize.Height - diff);
						preArrange(a_finalSize);
					}
				}
				// Isotropic mode caps every axis at the smallest scale count any axis reached. If
				// there are no axes, the cap stays at int.MaxValue. The layout is then redone with
				// that cap.
				if (hostingDraveNiaWPF.isIsotrope)
				{
					int scalesCount = int.MaxValue;
					foreach (CXAxe xAxe in XAxes)
					{
						scalesCount = Math.Min(xAxe.axeCore.currentScalesCount, scalesCount);
					}
					foreach (CYAxe yAxe in YAxes)
					{
						scalesCount = Math.Min(yAxe.axeCore.currentScalesCount, scalesCount);
					}
					foreach (CXAxe xAxe in XAxes)
					{
						xAxe.axeCore.maxScalesCount = scalesCount;
					}
					foreach (CYAxe yAxe in YAxes)
					{
						yAxe.axeCore.maxScalesCount = scalesCount;
					}
					preArrange(a_finalSize);
				}
			}
			// Clamps the bounds so that a final size too small for the axes gives an empty plot
			// area rather than a negative one.
			if (m_fInnerTop > m_fInnerBottom)
			{
				m_fInnerBottom = m_fInnerTop;
			}
			if (m_fInnerLeft > m_fInnerRight)
			{
				m_fInnerRight = m_fInnerLeft;
			}

			arrangeChilds(a_finalSize);
			return a_finalSize;
		}

		private void arrangeChilds(Size a_finalSize)
		{
			// Left Y axes stack outward from the plot's left edge. The first is shifted so that
			// its XMiddle lands on the edge. Right axes stack outward from the right edge in the
			// same way.
			double minX = m_fInnerLeft;
			bool bIsFirstLeft = true;
			double maxX = m_fInnerRight;
			bool bIsFirstRight = true;

			foreach (CYAxe yAxe in m_YAxes)
			{
				if (yAxe.yAxePlacement == TYAxePlacement.Left)
				{
					if (bIsFirstLeft == true)
					{
						minX += yAxe.arrangeSize.Width - yAxe.XMiddle;
						bIsFirstLeft = false;
					}
					// The vertical offset lines up each axis's own innerTop with the plot's top
					// edge.
					Rect rect = new Rect(new Point(minX - yAxe.arrangeSize.Width, m_fInnerTop - yAxe.innerTop), yAxe.arrangeSize);
					yAxe.Arrange(rect);
					minX -= yAxe.arrangeSize.Width;
				}
				else
				{
					if (bIsFirstRight == true)
					{
						maxX -= yAxe.XMiddle;
						bIsFirstRight = false;
					}
					yAxe.Arrange(new Rect(new Point(maxX, m_fInnerTop - yAxe.innerTop), yAxe.arrangeSize));
					maxX += yAxe.arrangeSize.Width;
				}
			}

			// X axes stack downward from the plot bottom across the full width, and the first is
			// raised by its YMiddle to overlap the edge.
			double actualInnerY = m_fInnerBottom;

			if (m_XAxes.Count > 0)
			{
				actualInnerY -= m_XAxes[0].YMiddle;
				foreach (CXAxe xAxe in m_XAxes)
				{
					xAxe.Arrange(new Rect(new Point(0, actualInnerY), new Size(a_finalSize.Width, xAxe.measureHeight)));
					actualInnerY += xAxe.measureHeight;
				}
			}
			if (m_ctrlTitleElement != null)
			{
				// The title takes the strip above the plot, as wide as the plot.
				m_ctrlTitleElement.Arrange(new Rect(new Point(m_fInnerLeft, 0.0), new Size(m_fInnerRight - m_fInnerLeft, m_fInnerTop)));
			}
			m_ctrlBackgroundMainGraphPanel.Arrange(new Rect(new Point(m_fInnerLeft, m_fInnerTop), new Point(m_fInnerRight, m_fInnerBottom)));
			m_ctrlForegroundMainGraphPanel.Arrange(new Rect(new Point(m_fInnerLeft, m_fInnerTop), new Point(m_fInnerRight, m_fInnerBottom)));
		}

		/// <summary>
		/// Computes the inner rectangle from the axis sizes. Example: X axes 30 and 20 high, with
		/// the first having YMiddle 5, give totalHeight 45. A height of 300, a title of 25 and a Y
		/// innerTop of 10 give top 25, mainGraphHeight 230 and bottom 255.
		/// </summary>
		private void preArrange(Size a_finalSize)
		{
			double totalHeight = 0;
			foreach (CXAxe xAxe in m_XAxes)
			{
				totalHeight += xAxe.measureHeight;
			}
			if (m_XAxes.Count > 0)
			{
				totalHeight -= m_XAxes[0].YMiddle;
			}

			m_fInnerTop = 0;
			if (m_ctrlTitleElement != null)
			{
				m_fInnerTop = m_ctrlTitleElement.DesiredSize.Height;
			}
			foreach (CYAxe yAxe in m_YAxes)
			{
				m_fInnerTop = Math.Max(m_fInnerTop, yAxe.innerTop);
			}

			double mainGraphHeight = a_finalSize.Height - m_fInnerTop - totalHeight;
			m_fInnerBottom = mainGraphHeight + m_fInnerTop;
			if (m_fInnerTop > m_fInnerBottom)
			{
				m_fInnerBottom = m_fInnerTop;
			}
			// Clamped after the bottom is computed, so Y axes never receive a negative plot
			// height.
			if (mainGraphHeight < 0)
			{
				mainGraphHeight = 0;
			}

			foreach (CYAxe yAxe in m_YAxes)
			{
				// Each Y axis is sized to the plot height plus its own space above and below it.
				yAxe.preArrangeSetHeight(mainGraphHeight + yAxe.innerTop + yAxe.bottomSpace);
			}

			double resultMinX = 0;
			double resultMaxX = a_finalSize.Width;

			// initial values for each axis
			bool isFirstLeft = true;
			bool isFirstRight = true;
			// Reserves the horizontal room that arrangeChilds later fills. It must use the same
			// first-axis and later-axis offsets, or the axes would not meet the plot edges.
			foreach (CYAxe yAxe in m_YAxes)
			{
				if (yAxe.yAxePlacement == TYAxePlacement.Left)
				{
					if (isFirstLeft == true)
					{
						resultMinX += yAxe.XMiddle;
						isFirstLeft = false;
					}
					else
					{
						resultMinX += yAxe.arrangeSize.Width;
					}
				}
				else if (isFirstRight == true)
				{
					resultMaxX -= yAxe.arrangeSize.Width - yAxe.XMiddle;
					isFirstRight = false;
				}
				else
				{
					resultMaxX -= yAxe.arrangeSize.Width;
				}
			}

			double minX = resultMinX;
			double maxX = resultMaxX;

			// iterate twice for the rulers which are sometimes dependent on each other
			for (int iI = 0; iI < 2; iI++)
			{
				foreach (CXAxe xAxe in m_XAxes)
				{
					xAxe.preArrangeSetInners(ref minX, ref maxX, a_finalSize.Width);
				}
			}

			m_fInnerLeft = minX;
			m_fInnerRight = maxX;
			if (m_fInnerLeft > m_fInnerRight)
			{
				m_fInnerRight = m_fInnerLeft;
			}
		}
		#endregion
	}
}
