/*
 * Base element of the layout tree, whose layout, brush and visibility settings live in dependency
 * properties. A property change is mapped through that property's flags into measure, arrange,
 * render or focus invalidation here or on the parent. measure stores desiredSize including margin,
 * and arrange, which reads it, stores renderRect relative to the parent's origin, so measure must
 * come first. render walks the subtree, pushing each renderRect offset and an optional clip. Mouse
 * events bubble to element ancestors with shifted coordinates, and isVisible is re-derived down
 * the tree.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GARNOTEC
{
	public class CUIElement : CAnimatable
	{   
        #region mouse events

        public event System.EventHandler<CMouseEventArgs> mouseButtonChanged;

        public event System.EventHandler<CMouseEventArgs> mouseEnter;

        public event System.EventHandler<CMouseEventArgs> mouseMove;

        public event System.EventHandler<CMouseEventArgs> mouseLeave;

		/// <summary>
		/// Handlers run first. Unless one of them marks the args handled, the event bubbles to the
		/// nearest element ancestor, translated by this element's top-left so that the parent gets
		/// coordinates in its own space.
		/// </summary>
		public virtual void onMouseButtonChanged(CMouseEventArgs a_args)
		{
            mouseButtonChanged?.Invoke( this
                                      , a_args);
			
            if (!a_args.isHandled)
			{
				// forward into parent relation
				uiParent?.onMouseButtonChanged(a_args.translate(renderRect.topLeft));
			}
        }

		public virtual void onMouseEnter(CMouseEventArgs a_args)
		{
			// Guards against duplicate enters, so the handlers fire once per entry until a leave
			// resets the flag.
			if (isMouseEntered)
			{
				return;
			}

			isMouseEntered = true;

            mouseEnter?.Invoke( this
                              , a_args);

            // The flag is set before forwarding, and only an ancestor that is not yet entered is
            // told. Entering a nested child therefore enters each ancestor once, and stops at the
            // first one already entered.
            if (  uiParent != null
               && !uiParent.isMouseEntered
               && !a_args.isHandled)
			{
				// forward into parent relation
				uiParent.onMouseEnter(a_args.translate(renderRect.topLeft));
			}
        }

		/// <summary>
		/// Unlike enter and leave, moves carry no state and bubble up on every call until a handler
		/// marks them handled.
		/// </summary>
		public virtual void onMouseMove(CMouseEventArgs a_args)
		{
            mouseMove?.Invoke( this
                             , a_args);

            if (!a_args.isHandled)
			{
				// forward into parent relation
				uiParent?.onMouseMove(a_args.translate(renderRect.topLeft));
			}
		}

		public virtual void onMouseLeave(CMouseEventArgs a_args)
		{
            // Ignore events if we are not entered!
            if (!isMouseEntered)
			{
				// A leave without a matching enter does nothing, so the handlers never see an
				// unpaired leave.
				return;
            }
            
			isMouseEntered = false;
            
            mouseLeave?.Invoke( this
                              , a_args);

            var l_uiParent = uiParent;

            if (l_uiParent != null)
			{
				// check whether our parent is also leaved
				var l_mousePosOfParent = new TPoint( a_args.location.x + renderRect.left + l_uiParent.renderRect.left
                                                   , a_args.location.y + renderRect.top + l_uiParent.renderRect.top);

				if (  l_uiParent.isMouseEntered
				   && !l_uiParent.renderRect.contains(l_mousePosOfParent)
				   && !a_args.isHandled)
				{
					// forward into parent relation					
					l_uiParent.onMouseLeave(a_args.translate(renderRect.topLeft));
				}
			}
		}

        private bool m_bIsMouseEntered = false;

		public bool isMouseEntered
		{
			get => m_bIsMouseEntered;

			// onPropertyChanged runs only on a real change, so repeated enter or leave calls raise
			// no extra notifications.
			private set
			{
				if (m_bIsMouseEntered != value)
				{
					m_bIsMouseEntered = value;

					onPropertyChanged("isMouseEntered");
				}
			}
		}


        #endregion

        #region override from object

		public override string ToString()
		{
			// The alignment 25 right-aligns the type name in a field 25 characters wide.
			return $"{this.GetType().Name,25}";
		}

		#endregion

        #region children

        /// <summary>
        /// Leaf elements report an empty array, so recursive walks such as render, updateIsVisible
        /// and inheritance invalidation stop at them. CPanel overrides this with its own list.
        /// </summary>
        public virtual IList<CUIElement> children
		{
			get;
			private set;
		} = new CUIElement[] {};

		#endregion

		#region parent/child

		/// <summary>
		/// Only the immediate parent, and null if that parent is not a CUIElement, whereas uiParent
		/// skips such parents.
		/// </summary>
		public CUIElement directUiParent => parent as CUIElement;

		public CUIElement uiParent
		{
			get
			{
				// Climbs the generic parent chain until it finds the first CUIElement, so
				// non-element objects in between are skipped.
				var l_current = parent;

                while (l_current != null)
                {
                    if (l_current is CUIElement)
					{
						return l_current as CUIElement;
                    }
					l_current = l_current.parent;
				}
				
                return null;
            }
		}

		/// <summary>
		/// Sums renderRect.left up the directUiParent chain. A child at 10 inside a parent at 5
		/// inside a root at 0 gives 15. The sum stops at the first parent that is not an element.
		/// </summary>
		public double absoluteLeft
		{
			get
			{
				if (directUiParent != null)
				{
					return renderRect.left + directUiParent.absoluteLeft;
				}
				return renderRect.left;
			}
		}
		public double absoluteTop
		{
			get
			{
				if (directUiParent != null)
				{
					return renderRect.top + directUiParent.absoluteTop;
				}
				return renderRect.top;
			}
		}

        /// <summary>
        /// Only UI dependency properties carry layout flags. Changes to other dependency properties
        /// cause no invalidation here.
        /// </summary>
        protected override void subDepPropertyChanged(object sender, CDependencyObjectPropertyChangedEventArgs e)
		{
			if(e.dependencyProperty is IUIDependencyProperty)
			{
				processUIDependencyPropertyFlags( e.dependencyProperty
                                                , ((IUIDependencyProperty)e.dependencyProperty).uiFlags);
			}
        }
        
		#endregion
		
        #region visual tree

        public event System.EventHandler visualTreeChanged;

		protected virtual void onVisualTreeChanged()
		{
			// Every ancestor is invalidated through the recursion at the end, so a change anywhere
			// in the tree forces remeasuring up to the root.
			invalidateMeasure();

            visualTreeChanged?.Invoke( this
                                     , EventArgs.Empty);

			uiParent?.onVisualTreeChanged();
		}

        #endregion

        #region alignment
        /// <summary>
        /// NaN means that no baseline exists. CPanel overrides this to search its children.
        /// </summary>
        public virtual double getSiblingBaseline(CUIElement a_uiElement, bool a_bSearchForwards)
		{
            return double.NaN;
		}

        public virtual double baseline
		{
			get => double.NaN;
		}

		#endregion
		
        #region data model

		/// <summary>
		/// Derived state with a private setter. Only updateIsVisible writes it, and the change runs
		/// onIsVisiblePropertyChanged.
		/// </summary>
		public bool isVisible
		{
			get
			{
				return getValue<bool>(isVisibleProperty);
			}
			private set
			{
				setValue(isVisibleProperty, value);
			}
		}

        public bool useAutoClipping
		{
			get
			{
				return getValue<bool>(useAutoClippingProperty);
			}
			set
			{
				setValue(useAutoClippingProperty, value);
			}
		}

        public Visibility visibility
		{
			get
			{
				return getValue<Visibility>(visibilityProperty);
			}
			set
			{
				setValue(visibilityProperty, value);
			}
		}

        public double width
		{
			get
			{
				return getValue<double>(widthProperty);
            }
			set
			{
				setValue(widthProperty, value);
			}
		}

        public double height
		{
			get
			{
				return getValue<double>(heightProperty);
            }
			set
			{
				setValue(heightProperty, value);
			}
		}
		public double minWidth
		{
			get
			{
				return getValue<double>(minWidthProperty);
			}
			set
			{
				setValue(minWidthProperty, value);
			}
		}
		public double minHeight
		{
			get
			{
				return getValue<double>(minHeightProperty);
			}
			set
			{
				setValue(minHeightProperty, value);
			}
		}
		public double maxWidth
		{
			get
			{
				return getValue<double>(maxWidthProperty);
			}
			set
			{
				setValue(maxWidthProperty, value);
			}
		}
		public double maxHeight
		{
			get
			{
				return getValue<double>(maxHeightProperty);
			}
			set
			{
				setValue(maxHeightProperty, value);
			}
		}

		public TThickness margin
		{
			get
			{
				return getValue<TThickness>(marginProperty);
			}
			set
			{
				setValue(marginProperty, value);
			}
		}

		public HorizontalAlignment horizontalAlignment
		{
			get
			{
				return getValue<HorizontalAlignment>(horizontalAlignmentProperty);
			}
			set
			{
				setValue(horizontalAlignmentProperty, value);
			}
		}
		public VerticalAlignment verticalAlignment
		{
			get
			{
				return getValue<VerticalAlignment>(verticalAlignmentProperty);
			}
			set
			{
				setValue(verticalAlignmentProperty, value);
			}
		}

        public IBrush background
		{
			get
			{
				return getValue<IBrush>(backgroundProperty);
            }
			set
			{
				setValue(backgroundProperty, value);
			}
		}
		public IBrush foreground
		{
			get
			{
				return getValue<IBrush>(foregroundProperty);
            }
			set
			{
				setValue(foregroundProperty, value);
			}
		}

        public CCursor cursor
		{
			get
			{
				return getValue<CCursor>(cursorProperty);
            }
            set
			{
				setValue(cursorProperty, value);
			}
		}

        #endregion
        
		#region dependency properties

		/// <summary>
		/// NaN means no explicit size. CMinMax then leaves the size bounded only by min and max.
		/// </summary>
		public static readonly CUIDependencyProperty<double> widthProperty = new CUIDependencyProperty<double>( "width"
																										     , "Layout"
																										     , double.NaN
                                                                                                             , UIDependencyPropertyFlags.UIDPF_MEASURE
																										     , false);
		
        public static readonly CUIDependencyProperty<double> heightProperty = new CUIDependencyProperty<double>( "height"
																												, "Layout"
																												, double.NaN
                                                                                                                , UIDependencyPropertyFlags.UIDPF_MEASURE
                                                                                                                , false);
		
        public static readonly CUIDependencyProperty<double> minWidthProperty = new CUIDependencyProperty<double>( "minWidth"
                                                                                                                 , "Layout"
                                                                                                                 , 0.0
                                                                                                                 , UIDependencyPropertyFlags.UIDPF_MEASURE
                                                                                                                 , false);
		
        public static readonly CUIDependencyProperty<double> minHeightProperty = new CUIDependencyProperty<double>( "minHeight"
																												  , "Layout"
																												  , 0.0
                                                                                                                  , UIDependencyPropertyFlags.UIDPF_MEASURE
                                                                                                                  , false);
		
        /// <summary>
        /// Infinity as a default leaves the size unbounded, and CMinMax keeps the maximum at or
        /// above minWidth in every case.
        /// </summary>
        public static readonly CUIDependencyProperty<double> maxWidthProperty = new CUIDependencyProperty<double>( "maxWidth"
						                                                                                         , "Layout"
						                                                                                         , double.PositiveInfinity
						                                                                                         , UIDependencyPropertyFlags.UIDPF_MEASURE
                                                                                                                 , false);
		
        public static readonly CUIDependencyProperty<double> maxHeightProperty = new CUIDependencyProperty<double>( "maxHeight"
						                                                                                          , "Layout"
						                                                                                          , double.PositiveInfinity
						                                                                                          , UIDependencyPropertyFlags.UIDPF_MEASURE
                                                                                                                  , false);
		
        /// <summary>
        /// Stretch fills the arrange slot. Any other value makes arrange use desiredSize instead
        /// and then position the element within the slot.
        /// </summary>
        public static readonly CUIDependencyProperty<HorizontalAlignment> horizontalAlignmentProperty = new CUIDependencyProperty<HorizontalAlignment>( "horizontalAlignment"
                                                                                                                                                      , "Layout"
                                                                                                                                                      , HorizontalAlignment.Stretch
                                                                                                                                                      , UIDependencyPropertyFlags.UIDPF_ARRANGE
                                                                                                                                                      , false);
		
        public static readonly CUIDependencyProperty<VerticalAlignment> verticalAlignmentProperty = new CUIDependencyProperty<VerticalAlignment>( "verticalAlignment"
															                                                                                          , "Layout"
															                                                                                          , VerticalAlignment.Stretch
                                                                                                                                                      , UIDependencyPropertyFlags.UIDPF_ARRANGE
                                                                                                                                                      , false);
		
        /// <summary>
        /// The flag only asks for focus handling. Measure, render and isVisible updates come from
        /// onVisibilityPropertyChanged instead.
        /// </summary>
        public static readonly CUIDependencyProperty<Visibility> visibilityProperty = new CUIDependencyProperty<Visibility>( "visibility"
															                                                                 , "Layout"
															                                                                 , Visibility.Visible
                                                                                                                             , UIDependencyPropertyFlags.UIDPF_FOCUS_RELEVANT
                                                                                                                             , false
                                                                                                                             , onVisibilityPropertyChanged);

		/// <summary>
		/// Measure is invalidated when the change crosses the line between visible and
		/// invisible (Hidden and Collapsed both count as invisible here) or moves to or from
		/// Collapsed, which measures as zero. Render and isVisible are refreshed only when the
		/// change moves to or from Visible.
		/// </summary>
		private static void onVisibilityPropertyChanged(object a_sender, CDependencyPropertyChangedEventArgs a_args)
		{
			var uiElement = (CUIElement)a_args.dependencyObject;

			var oldValue = (Visibility)a_args.oldValue;
			// The new value is read back from the property rather than from the event args.
			var newValue = uiElement.visibility;

			var oldMakesItInvisible = false;

			if (  oldValue == Visibility.Collapsed
			   || oldValue == Visibility.Hidden)
			{
				oldMakesItInvisible = true;
			}

			var newMakesItInvisible = false;

			if (  newValue == Visibility.Collapsed
			   || newValue == Visibility.Hidden)
			{
				newMakesItInvisible = true;
			}

			// Example: Hidden to Collapsed leaves both values invisible, but Collapsed measures as
			// zero, so measure is still invalidated. Visible to Hidden crosses the visible line
			// and is invalidated too.
			if (  oldMakesItInvisible != newMakesItInvisible
			   || (oldValue == Visibility.Collapsed) != (newValue == Visibility.Collapsed))
			{
				// invalidate measure, because visual size changes if we change from visible to not visible state or similar

				uiElement.invalidateMeasure();
			}

			var oldMakesItVisible = oldValue == Visibility.Visible;
			var newMakesItVisible = newValue == Visibility.Visible;

			// Example: Hidden to Collapsed skips this block because neither value is Visible,
			// while Visible to Hidden runs it.
			if (oldMakesItVisible != newMakesItVisible)
			{
				// invalidate render, because visual changes if we change from visible to not visible state or similar

				uiElement.invalidateRender();

                // update IsVisible, because changing visibilty makes us generally visible or invisible, determined by parent
				uiElement.updateIsVisible();
            }
		}

		public static readonly CUIDependencyProperty<TThickness> marginProperty     = new CUIDependencyProperty<TThickness>( "margin"
																															 , "Layout"
																															 , new TThickness(0.0)
                                                                                                                             , UIDependencyPropertyFlags.UIDPF_MEASURE
                                                                                                                             , false);

		/// <summary>
		/// In the base class, this is the only property treated as inherited down the subtree by
		/// isOwnerOfOrAttachedToInheritDependencyProperty.
		/// </summary>
		public static readonly CUIDependencyProperty<FlowDirection> flowDirectionProperty = new CUIDependencyProperty<FlowDirection>( "flowDirection"
																																	, "Layout"
																																    , FlowDirection.LeftToRight
                                                                                                                                    , UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER
                                                                                                                                    , true);

        public static readonly CUIDependencyProperty<IBrush> backgroundProperty = new CUIDependencyProperty<IBrush>( "background"
																												  , "Brushes"
																												  , null
                                                                                                                  , UIDependencyPropertyFlags.UIDPF_RENDER
                                                                                                                  , true);
		
        public static readonly CUIDependencyProperty<IBrush> foregroundProperty = new CUIDependencyProperty<IBrush>( "foreground"
																													, "Brushes"
																													, null
                                                                                                                    , UIDependencyPropertyFlags.UIDPF_RENDER
                                                                                                                    , true);

        /// <summary>
        /// UIDPF_NONE means a cursor change triggers no layout, render or focus invalidation.
        /// </summary>
        public static readonly CUIDependencyProperty<CCursor> cursorProperty = new CUIDependencyProperty<CCursor>( "cursor"
																												, "Sonstiges"
																												, null
																												, UIDependencyPropertyFlags.UIDPF_NONE
																												, true);

		public static readonly CUIDependencyProperty<bool> useAutoClippingProperty = new CUIDependencyProperty<bool>( "useAutoClipping"
																													, "Layout"
																													, true
                                                                                                                    , UIDependencyPropertyFlags.UIDPF_RENDER
                                                                                                                    , true);
		
        /// <summary>
        /// Defaults to false, so an element stays invisible until updateIsVisible finds a visible
        /// parent chain.
        /// </summary>
        public static readonly CUIDependencyProperty<bool> isVisibleProperty = new CUIDependencyProperty<bool>( "isVisible"
																										      , "Layout"
																										      , false
																										      , UIDependencyPropertyFlags.UIDPF_NONE
																										      , false
																										      , onIsVisiblePropertyChanged);
		
		private static void onIsVisiblePropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
		{
			var uiElement = (CUIElement)e.dependencyObject;

			uiElement.onIsVisibleChanged();
		}

		protected virtual void onIsVisibleChanged()
		{
			// Clears the entered state directly, without raising mouseLeave, so an element that
			// becomes invisible is not left marked as entered.
			if (!isVisible)
			{
				// if we become invisible, we also no longer entered
				isMouseEntered = false;
			}
        }
        
		#endregion
		
        #region measure invalidation
        
		/// <summary>
		/// Static, so it is shared by every element. While it is above zero,
		/// processUIDependencyPropertyFlags does nothing for any element.
		/// </summary>
		protected static int m_nCurrentlyInConstruction = 0;

        protected override void onParentRelationChanged()
        {
 			base.onParentRelationChanged();

			// Moving to a new parent can change visibility, so it is derived again for this
			// element and its whole subtree.
			updateIsVisible();
		}

		protected IBrush getRenderingForeground()
		{
			return foreground;
		}

        #endregion

        #region arrange invalidation

		/// <summary>
		/// Written only by measure, and includes the margin.
		/// </summary>
		public TSize desiredSize
		{
			get;
			private set;
		}
	
		public bool isMeasureValid
		{
			get;
			private set;
		}

		/// <summary>
		/// Written only by arrange. It is relative to the parent's origin and excludes the margin.
		/// </summary>
		public TRectangle renderRect
		{
			get;
			private set;
		}
	
		public bool isArrangeValid
		{
			get;
			private set;
		}

		#endregion
	
		#region rendering invalidation

		public bool isRenderValid
		{
			get;
			private set;
		}
	
		#endregion

		#region flow direction

		public FlowDirection flowDirection
		{
			get
			{
				return getValue<FlowDirection>(flowDirectionProperty);
			}
			set
			{
				setValue(flowDirectionProperty, value);
			}
		}
	
		#endregion

		#region dependency property related

		/// <summary>
		/// Runs the same flag handling as subDepPropertyChanged for callers that already hold the
		/// typed property.
		/// </summary>
		internal void onUIDependencyPropertyChanged<T>(CUIDependencyProperty<T> a_depProperty)
		{
			processUIDependencyPropertyFlags(a_depProperty, a_depProperty.uiFlags);
		}
	
		public bool isChildOf(CUIElement a_potentionalParent)
		{
			// Starts at the parent, so an element is never a child of itself, and returns true for
			// any element ancestor, not only the direct one.
			var l_current = uiParent;

            while (l_current != null)
            {
                if (l_current == a_potentionalParent)
				{
					return true;
				}
				l_current = l_current.uiParent;
			}
            return false;
        }

		/// <summary>
		/// Steps run in a fixed order: this element's measure and arrange, then render, then the
		/// element parent's measure and arrange, then focus. Each flag is tested on its own, so
		/// combined flags trigger several steps.
		/// </summary>
		private void processUIDependencyPropertyFlags(CBaseDependencyProperty a_dependencyProperty, UIDependencyPropertyFlags a_flags)
		{
			if (m_nCurrentlyInConstruction > 0)
			{
				return;
			}

			// Properties that support inheritance invalidate the whole subtree through the
			// recursive walk. All others touch only this element.
			if (a_dependencyProperty.isInheritanceSupported)
			{
				invalidateMeasureOrArrangeWithInheritance(a_flags, a_dependencyProperty);
			}
			else
			{
				// invalidate measure
				if ((a_flags & UIDependencyPropertyFlags.UIDPF_MEASURE) == UIDependencyPropertyFlags.UIDPF_MEASURE)
				{
					invalidateMeasure();
				}

				// invalidate arrange
				if ((a_flags & UIDependencyPropertyFlags.UIDPF_ARRANGE) == UIDependencyPropertyFlags.UIDPF_ARRANGE)
				{
					invalidateArrange();
				}
			}

			// invalidate render
			if ((a_flags & UIDependencyPropertyFlags.UIDPF_RENDER) == UIDependencyPropertyFlags.UIDPF_RENDER)
			{
				invalidateRender();
			}

			if (uiParent != null)
			{
				// invalidate measure
				if ((a_flags & UIDependencyPropertyFlags.UIDPF_PARENT_MEASURE) == UIDependencyPropertyFlags.UIDPF_PARENT_MEASURE)
				{
					// The parent is used because its size is computed from this element's setting,
					// as with a child's dock.
					uiParent.invalidateMeasure();
				}

				// invalidate arrange
				if ((a_flags & UIDependencyPropertyFlags.UIDPF_PARENT_ARRANGE) == UIDependencyPropertyFlags.UIDPF_PARENT_ARRANGE)
				{
					uiParent.invalidateArrange();
				}
			}

			// focus
			if ((a_flags & UIDependencyPropertyFlags.UIDPF_FOCUS_RELEVANT) == UIDependencyPropertyFlags.UIDPF_FOCUS_RELEVANT)
			{
				// Runs after all layout invalidation has been requested.
				onFocusRelevantPropertyChanged();
			}
		}

		protected virtual void onFocusRelevantPropertyChanged()
		{
			// Bubbles up through direct element parents to the root, unless an override stops it.
			directUiParent?.onFocusRelevantPropertyChanged();
		}

		private void invalidateMeasureOrArrangeWithInheritance(UIDependencyPropertyFlags a_flags, CBaseDependencyProperty a_dependencyProperty)
		{
			// Each element invalidates itself only if it owns or takes part in the property, but
			// the recursion visits all children. For flowDirection, whose flags include
			// UIDPF_ARRANGE, every element in the subtree has its arrange invalidated.
			if (isOwnerOfOrAttachedToInheritDependencyProperty(a_dependencyProperty))
			{
				if ((a_flags & UIDependencyPropertyFlags.UIDPF_MEASURE) == UIDependencyPropertyFlags.UIDPF_MEASURE)
				{
					invalidateMeasure();
				}

				if ((a_flags & UIDependencyPropertyFlags.UIDPF_ARRANGE) == UIDependencyPropertyFlags.UIDPF_ARRANGE)
				{
					invalidateArrange();
				}
			}

			foreach (var child in children)
			{
				child.invalidateMeasureOrArrangeWithInheritance(a_flags, a_dependencyProperty);
			}
		}

		/// <summary>
		/// By default, only flowDirectionProperty qualifies. Overrides can add properties of their
		/// own.
		/// </summary>
		protected virtual bool isOwnerOfOrAttachedToInheritDependencyProperty(CBaseDependencyProperty a_dependencyProperty)
		{
			return a_dependencyProperty.Equals(flowDirectionProperty);
		}

        public void updateIsVisible()
        {
			// An element with no parent is never visible.
			if (parent == null)
			{
				// so far we can set us simply to false
				isVisible = false;
			}
			else
			{
				// Visible only if this element's own visibility is Visible and the parent holds a
				// stored isVisible of true. A parent without a stored value counts as not visible.
				isVisible =  visibility == Visibility.Visible
						  && parent.hasLocalValue<bool>(isVisibleProperty)
						  && parent.getLocalValue<bool>(isVisibleProperty)
						  ;
			}

			// Runs after this element's value is set, so each child reads the updated parent
			// value.
			foreach (var child in children)
            {
                child.updateIsVisible();
            }
        }

		#endregion

		#region measure/arange

		/// <summary>
		/// The maximum is applied last, so if min exceeds max, max wins. limitValue(5, 10, 8)
		/// returns 8.
		/// </summary>
		private double limitValue(double a_fValue, double a_fMinValue, double a_fMaxValue)
		{
			a_fValue = Math.Max(a_fValue, a_fMinValue);
			a_fValue = Math.Min(a_fValue, a_fMaxValue);
			return a_fValue;
		}

		/// <summary>
		/// Turns width/height, min and max into one effective range per axis. With width NaN, min
		/// 10 and max 100, the range is 10 to 100. An explicit width of 50 fixes both ends at 50.
		/// Width 5 with min 10 gives 10 to 10. minWidth 20 with maxWidth 10 gives 20 to 20, so min
		/// always wins.
		/// </summary>
		private class CMinMax
		{
			public double maxWidth
			{
				get;
			    private set;
            }
			
            public double maxHeight
			{
				get;
				private set;
			}
			
            public double minWidth
			{
				get;
				private set;
			}
			
            public double minHeight
			{
				get;
				private set;
			}

			public CMinMax(CUIElement a_uiElement)
			{
				maxWidth = a_uiElement.maxWidth;
				minWidth = a_uiElement.minWidth;

				var width = a_uiElement.width;

				// For the upper bound, a missing width counts as infinity, and for the lower bound
				// (below) it counts as 0. That leaves min and max unchanged when no width is set.
				var width2 = double.IsNaN(width) ? double.PositiveInfinity : width;
				
                maxWidth = Math.Max(Math.Min(width2, maxWidth), minWidth);

                width2 = double.IsNaN(width) ? 0.0 : width;

                minWidth = Math.Max(Math.Min(width2, maxWidth), minWidth);

				maxHeight = a_uiElement.maxHeight;
				minHeight = a_uiElement.minHeight;

				var height = a_uiElement.height;

				var height2 = double.IsNaN(height) ? double.PositiveInfinity : height;
				
                maxHeight = Math.Max(Math.Min(height2, maxHeight), minHeight);

                height2 = double.IsNaN(height) ? 0.0 : height;
                
                minHeight = Math.Max(Math.Min(height2, maxHeight), minHeight);
			}
        }

		/// <summary>
		/// The size passed to the latest measure call, before the margin is removed.
		/// </summary>
		public TSize lastAvailableSize
		{
			get;
			private set;
		}
	
		public void measure(TSize a_availableSize)
		{
			lastAvailableSize = a_availableSize;

			// The previous result is kept so that arrange is invalidated only when the result
			// really changes.
			var desiredSize = this.desiredSize;

			// A collapsed element reports zero and does not call measureOverride, so its children
			// are not measured.
			if (visibility == Visibility.Collapsed)
			{
				this.desiredSize = new TSize(0.0, 0.0);
            }
			else
			{
				var minMax = new CMinMax(this);

				var availableWidth = a_availableSize.width;

				// margin must be smaller than size and if not, widht becomes 0
				if (!double.IsInfinity(availableWidth))
				{
					// Infinite offers keep their margin, so an unbounded axis stays unbounded for
					// measureOverride.
					availableWidth -= margin.width;
					if (availableWidth < 0.0)
					{
						availableWidth = 0.0;
					}
                }
                // The offer can rise above the available size here if minWidth demands it.
                availableWidth = limitValue(availableWidth, minMax.minWidth, minMax.maxWidth);

                var availableHeight = a_availableSize.height;

				// margin must be smaller than size and if not, height becomes 0
				if (!double.IsInfinity(availableHeight))
				{
					availableHeight -= margin.height;
					if (availableHeight < 0.0)
					{
						availableHeight = 0.0;
					}
                }

                availableHeight = limitValue(availableHeight, minMax.minHeight, minMax.maxHeight);

                // The offer after the margin and the min/max range are applied, used below as the
                // cap on the content's result.
                var constrainedAvailableWidth = availableWidth;
				var constrainedAvailableHeight = availableHeight;

				// measure content
				var measuredSize = measureOverride(new TSize(availableWidth, availableHeight));

				// measureOverride must return a finite, non-NaN size. Otherwise measure throws
				// InvalidOperationException.
				if (double.IsNaN(measuredSize.width))
				{
					throw new InvalidOperationException();
				}

				if (double.IsNaN(measuredSize.height))
				{
					throw new InvalidOperationException();
				}

				if (double.IsInfinity(measuredSize.width))
				{
					throw new InvalidOperationException();
				}

				if (double.IsInfinity(measuredSize.height))
				{
					throw new InvalidOperationException();
				}

				var desiredWidth = measuredSize.width;
				var desiredHeight = measuredSize.height;

				// The content cannot claim more than it was offered. Example: 100 available with a
				// margin width of 10 offers 90. A result of 120 is cut to 90, and the desired
				// width becomes 100 once the margin is added back.
				if (desiredWidth > constrainedAvailableWidth)
				{
					desiredWidth = constrainedAvailableWidth;
				}

				if (desiredHeight > constrainedAvailableHeight)
				{
					desiredHeight = constrainedAvailableHeight;
				}

				// A second range clamp keeps the result within min and max after the cap.
				desiredWidth = limitValue(desiredWidth, minMax.minWidth, minMax.maxWidth);
				desiredHeight = limitValue(desiredHeight, minMax.minHeight, minMax.maxHeight);

                // add margin again
                desiredWidth += margin.width;
                desiredHeight += margin.height;

                this.desiredSize = new TSize( desiredWidth
                                            , desiredHeight);
			}

			// Set even for a collapsed element, because a zero size is a valid result.
			isMeasureValid = true;

			if (desiredSize != this.desiredSize)
			{
				invalidateArrange();
			}
        }

		protected TThickness getEffectiveThickness(TThickness a_thickness)
		{
			if (flowDirection == FlowDirection.LeftToRight)
			{
				return a_thickness;
			}

			// For right-to-left, only left and right are swapped, so margins mirror with the
			// layout.
			return new TThickness( a_thickness.right
								 , a_thickness.top
								 , a_thickness.left
								 , a_thickness.bottom);
		}

		private HorizontalAlignment getEffectiveHorizontalAlignment()
		{
			if (flowDirection == FlowDirection.LeftToRight)
			{
				return this.horizontalAlignment;
			}

			// Only Left and Right are swapped. Center and Stretch look the same in either
			// direction.
			var horizontalAlignment = this.horizontalAlignment;
            switch (horizontalAlignment)
			{
				case HorizontalAlignment.Left:
				{
					return HorizontalAlignment.Right;
				}
				case HorizontalAlignment.Right:
				{
					return HorizontalAlignment.Left;
				}
				default:
				{
					return horizontalAlignment;
				}
			}
		}
		
		public TRectangle lastArrangeRect
		{
			get;
			private set;
		}

		public virtual void arrange(TRectangle a_arrangeRect)
		{
			// Runs every time it is called. isArrangeValid is only recorded, not checked.
			lastArrangeRect = a_arrangeRect;
			
			var l_orginalRenderRect = renderRect;

			if (visibility == Visibility.Collapsed)
			{
				// A collapsed element gets an empty rectangle and arrangeOverride is skipped.
				renderRect = new TRectangle(0.0, 0.0, 0.0, 0.0);
			}
			else
			{
				var effectiveThickness = getEffectiveThickness(margin);

				var width = a_arrangeRect.width;
				
				// if we are aligned horizontally, we take our desiredSize instead of the arrange size
				if (horizontalAlignment != HorizontalAlignment.Stretch)
				{
					// desiredSize already includes the margin, which is removed just below.
					width = desiredSize.width;
				}

				// margin must be smaller than size or else we have a width of 0
				width -= effectiveThickness.width;
				if (width < 0.0)
				{
					width = 0.0;
				}

				var height = a_arrangeRect.height;

				// if we are aligned vertically, we take our desiredSize instead of the arrange size
				if (verticalAlignment != VerticalAlignment.Stretch)
				{
					height = desiredSize.height;
				}

				// margin must be smaller than size or else we have a height of 0
				height -= effectiveThickness.height;
				if (height < 0.0)
				{
					height = 0.0;
				}

				// fit into minWidth/maxWidth/minHeight/maxHeight
				var lc_minMax = new CMinMax(this);
				// Only the maximum is applied here. A slot smaller than minWidth still shrinks the
				// element.
				width = Math.Min(width, lc_minMax.maxWidth);
				height = Math.Min(height, lc_minMax.maxHeight);

				var rectSize = new TSize( width
                                        , height);

                // arrange our internal stuff
                arrangeOverride(rectSize);
	
				// The offset starts at the effective left and top margin. Left and Top alignment
				// add nothing further.
				var left = effectiveThickness.left;
				var top = effectiveThickness.top;

				var effectiveHorizontalAlignment = getEffectiveHorizontalAlignment();

				switch (effectiveHorizontalAlignment)
				{
					case HorizontalAlignment.Stretch:
					case HorizontalAlignment.Center:
						// Stretch is centred too, which only matters when maxWidth capped the
						// width. In a 200-wide slot with margin left 10 and width 20, and maxWidth
						// 100, left = 10 + 90 - 50 = 50.
						left += ((a_arrangeRect.width - effectiveThickness.width) / 2.0f) - (width / 2.0f);
						break;
					case HorizontalAlignment.Right:
						// Right places the element flush against the slot's right edge, inside the
						// margin.
						left += (a_arrangeRect.width - effectiveThickness.width) - width;
						break;
				}

				switch (verticalAlignment)
				{
					case VerticalAlignment.Stretch:
					case VerticalAlignment.Center:
						top += ((a_arrangeRect.height - effectiveThickness.height) / 2.0f) - (height / 2.0f);
						break;
					case VerticalAlignment.Bottom:
						top += (a_arrangeRect.height - effectiveThickness.height) - height;
						break;
				}

				// Stored in the same space as a_arrangeRect, which is the parent's. The size is
				// the content size without margin.
				renderRect = new TRectangle(a_arrangeRect.left + left, a_arrangeRect.top + top, rectSize);
			}

			isArrangeValid = true;

			// Render is invalidated only when the position or size actually changed.
			if (l_orginalRenderRect != renderRect)
			{
				invalidateRender();
			}
        }

		public event System.EventHandler measureInvalidated;
	
		/// <summary>
		/// Marks only this element and raises the event. It does not reach parents, children or
		/// measure itself.
		/// </summary>
		public void invalidateMeasure()
		{
			isMeasureValid = false;

            measureInvalidated?.Invoke( this
                                      , EventArgs.Empty);
        }

		public event System.EventHandler arrangeInvalidated;
	
		public void invalidateArrange()
		{
			isArrangeValid = false;

            arrangeInvalidated?.Invoke( this
                                      , EventArgs.Empty);
        }

		public event System.EventHandler renderingInvalidated;
	
		public void invalidateRender()
		{
			isRenderValid = false;

            renderingInvalidated?.Invoke( this
                                        , EventArgs.Empty);
        }

		/// <summary>
		/// Receives the offer with the margin removed and the min/max range applied. It must return
		/// a finite size, which measure caps and adds the margin to.
		/// </summary>
		public virtual TSize measureOverride(TSize a_availableSize)
		{
			return new TSize(0.0, 0.0);
        }

		/// <summary>
		/// Receives the content size. Children should be arranged relative to this element's
		/// origin, because render pushes this element's offset before drawing them.
		/// </summary>
		public virtual void arrangeOverride(TSize a_finalSize)
		{
        }

		#endregion

		#region visual

		public virtual void render(IRenderContext a_renderContext)
		{
			// Hidden elements still take up space and push their offset, but draw nothing, and
			// neither do their children.
			var l_bIsVisible = visibility == Visibility.Visible;

			// no width or no height, do not render or useAutoClipping!
			if (   renderRect.size.width == 0.0 
				|| renderRect.size.height == 0.0)
			{
				// An element of zero size counts as rendered without drawing itself or its
				// children, and nothing is pushed, so nothing is popped.
				isRenderValid = true;
	
                return;
            }
            
			// Pushing this element's top-left makes drawing, and children's parent-relative
			// renderRects, use local coordinates with the element's corner at 0,0.
			a_renderContext.pushOffset(renderRect.topLeft);
            
			if (useAutoClipping)
			{
				a_renderContext.pushClipping(new TRectangle(renderRect.size));
			}
	
			try
			{
				if (l_bIsVisible)
				{
					// background
					if (background != null)
					{
						// The background is drawn before renderOverride, so custom content paints
						// on top of it.
						a_renderContext.fillRectangle( background
													 , new TRectangle(renderRect.size));
					}

                    renderOverride(a_renderContext);
				}

				// Marked valid before the children are drawn, and even for hidden elements.
				isRenderValid = true;

				// if invisible we do not render any children!
				if (l_bIsVisible)
				{
					foreach (var child in children)
					{
						child.render(a_renderContext);
					}
				}
			}
            finally
			{
				// Pops in reverse order of the pushes: the clip first if one was pushed, then the
				// offset. The finally block keeps the context balanced when drawing throws.
				if (useAutoClipping)
				{
					a_renderContext.pop();
				}
				a_renderContext.pop();
            }
        }

		/// <summary>
		/// Runs in local coordinates after the background and before the children, and only for
		/// Visible elements of non-zero size.
		/// </summary>
		protected virtual void renderOverride(IRenderContext a_renderContext)
		{
        }

        #endregion
    }
}
