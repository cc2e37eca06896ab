using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// Something that can hold dependency objects as children: a node of the parent chain.
	/// </summary>
	public interface IDependencyObjectParent
	{
		IDependencyObjectParent parent { get; }
	}

	public class CDependencyPropertyChangedEventArgs : EventArgs
	{
		public CDependencyPropertyChangedEventArgs(CDependencyObject a_depObject, object a_oldValue)
		{
			dependencyObject = a_depObject;
			oldValue = a_oldValue;
		}

		public CDependencyObject dependencyObject { get; private set; }
		public object oldValue { get; private set; }
	}

	public class CDependencyObjectPropertyChangedEventArgs : EventArgs
	{
		public CDependencyObjectPropertyChangedEventArgs(CBaseDependencyProperty a_depProperty, object a_oldValue)
		{
			dependencyProperty = a_depProperty;
			oldValue = a_oldValue;
		}

		public CBaseDependencyProperty dependencyProperty { get; private set; }
		public object oldValue { get; private set; }
	}

	/// <summary>
	/// Typed dependency property: a name, a default value, whether the value is inherited from
	/// ancestors when not set locally, and an optional change callback.
	/// </summary>
	public class CDependencyProperty<T> : CBaseDependencyProperty
	{
		public CDependencyProperty(string a_strName, T a_defaultValue, bool a_bInheritsValue = false, EventHandler<CDependencyPropertyChangedEventArgs> a_valueChangedCallback = null)
			: base(a_bInheritsValue, a_strName)
		{
			defaultValue = a_defaultValue;
			m_valueChangedCallback = a_valueChangedCallback;
		}

		public T defaultValue { get; private set; }
	}

	/// <summary>
	/// Object with dependency properties. A value is looked up locally (animation clock first, then
	/// the stored value); an inheriting property falls back to the nearest ancestor that has it set;
	/// otherwise the property's default is returned. A change is announced on the object it was set
	/// on only; descendants that inherit it are reached by the UI elements' own subtree walk.
	/// </summary>
	public class CDependencyObject : IDependencyObjectParent, IGUIElementFactoryProvider, INotifyPropertyChanged
	{
		private readonly Dictionary<CBaseDependencyProperty, object> m_values = new Dictionary<CBaseDependencyProperty, object>();

		public event PropertyChangedEventHandler PropertyChanged;

		public event EventHandler<CDependencyObjectPropertyChangedEventArgs> dependencyPropertyChanged;

		protected virtual void onPropertyChanged(string a_strName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(a_strName));
		}

		#region parent

		private CDependencyObject m_parent;

		public CDependencyObject parent
		{
			get => m_parent;
			set
			{
				if (m_parent == value)
				{
					return;
				}
				if (m_parent != null)
				{
					m_parent.guiFactoryChanged -= parent_guiFactoryChanged;
				}
				m_parent = value;
				if (m_parent != null)
				{
					m_parent.guiFactoryChanged += parent_guiFactoryChanged;
				}
				onParentRelationChanged();
				onPropertyChanged("parent");
			}
		}

		IDependencyObjectParent IDependencyObjectParent.parent => m_parent;

		protected virtual void onParentRelationChanged()
		{
			checkGuiFactory();
		}

		#endregion

		#region values

		public T getValue<T>(CDependencyProperty<T> a_depProperty)
		{
			if (m_animationClocks.TryGetValue(a_depProperty, out var l_clock))
			{
				return (T)l_clock.currentValueObject;
			}
			if (m_values.TryGetValue(a_depProperty, out var l_value))
			{
				return (T)l_value;
			}
			if (a_depProperty.isInheritanceSupported && m_parent != null)
			{
				return m_parent.getValue(a_depProperty);
			}
			return a_depProperty.defaultValue;
		}

		public void setValue<T>(CDependencyProperty<T> a_depProperty, T a_value)
		{
			T l_oldValue = getValue(a_depProperty);
			m_values[a_depProperty] = a_value;
			if (!EqualityComparer<T>.Default.Equals(l_oldValue, a_value))
			{
				raiseDependencyPropertyChanged(a_depProperty, l_oldValue);
			}
		}

		public bool hasLocalValue<T>(CDependencyProperty<T> a_depProperty)
		{
			return m_values.ContainsKey(a_depProperty);
		}

		public T getLocalValue<T>(CDependencyProperty<T> a_depProperty)
		{
			return m_values.TryGetValue(a_depProperty, out var l_value) ? (T)l_value : a_depProperty.defaultValue;
		}

		protected void raiseDependencyPropertyChanged(CBaseDependencyProperty a_depProperty, object a_oldValue)
		{
			a_depProperty.onValueChanged(this, a_oldValue);
			var l_args = new CDependencyObjectPropertyChangedEventArgs(a_depProperty, a_oldValue);
			subDepPropertyChanged(this, l_args);
			onPropertyChanged(a_depProperty.name);
			dependencyPropertyChanged?.Invoke(this, l_args);
		}

		protected virtual void subDepPropertyChanged(object sender, CDependencyObjectPropertyChangedEventArgs e)
		{
		}

		#endregion

		#region animation

		private readonly Dictionary<CBaseDependencyProperty, CAnimationClockBase> m_animationClocks = new Dictionary<CBaseDependencyProperty, CAnimationClockBase>();

		internal void applyAnimationClockCore<T>(CDependencyProperty<T> a_depProperty, CAnimationClock<T> a_clock)
		{
			T l_oldValue = getValue(a_depProperty);
			if (m_animationClocks.TryGetValue(a_depProperty, out var l_oldClock))
			{
				l_oldClock.detach();
			}
			if (a_clock == null)
			{
				m_animationClocks.Remove(a_depProperty);
			}
			else
			{
				T l_lastValue = l_oldValue;
				a_clock.attach(getBaseValue(a_depProperty), () =>
				{
					T l_previous = l_lastValue;
					l_lastValue = getValue(a_depProperty);
					raiseDependencyPropertyChanged(a_depProperty, l_previous);
				}, () =>
				{
					if (m_animationClocks.TryGetValue(a_depProperty, out var l_c) && l_c == a_clock)
					{
						T l_animated = getValue(a_depProperty);
						m_animationClocks.Remove(a_depProperty);
						raiseDependencyPropertyChanged(a_depProperty, l_animated);
					}
				});
				m_animationClocks[a_depProperty] = a_clock;
			}
			raiseDependencyPropertyChanged(a_depProperty, l_oldValue);
		}

		private T getBaseValue<T>(CDependencyProperty<T> a_depProperty)
		{
			if (m_values.TryGetValue(a_depProperty, out var l_value))
			{
				return (T)l_value;
			}
			if (a_depProperty.isInheritanceSupported && m_parent != null)
			{
				return m_parent.getValue(a_depProperty);
			}
			return a_depProperty.defaultValue;
		}

		#endregion

		#region gui factory

		private IGUIElementFactoryProvider m_guiFactoryProvider;

		/// <summary>
		/// Where this object gets the rendering back-end's factory from. Unset, the parent chain
		/// supplies it.
		/// </summary>
		public IGUIElementFactoryProvider guiFactoryProvider
		{
			get => m_guiFactoryProvider;
			set
			{
				if (m_guiFactoryProvider is CDependencyObject l_old)
				{
					l_old.guiFactoryChanged -= parent_guiFactoryChanged;
				}
				m_guiFactoryProvider = value;
				if (m_guiFactoryProvider is CDependencyObject l_new)
				{
					l_new.guiFactoryChanged += parent_guiFactoryChanged;
				}
				checkGuiFactory();
			}
		}

		public IGUIElementFactory guiFactory => m_guiFactoryProvider != null ? m_guiFactoryProvider.guiFactory : m_parent?.guiFactory;

		internal event EventHandler guiFactoryChanged;

		private IGUIElementFactory m_announcedFactory;

		private void parent_guiFactoryChanged(object sender, EventArgs e)
		{
			checkGuiFactory();
		}

		private void checkGuiFactory()
		{
			var l_factory = guiFactory;
			if (l_factory != m_announcedFactory)
			{
				m_announcedFactory = l_factory;
				if (l_factory != null)
				{
					onGuiFactoryAvailable();
				}
				guiFactoryChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Called once the back-end factory can be reached (set here or on an ancestor).
		/// </summary>
		protected virtual void onGuiFactoryAvailable()
		{
		}

		#endregion

		#region bindings

		/// <summary>
		/// Binds a property of this object (target) to a property of another (source) through a
		/// converter. SourceToTarget copies the source now and on every change; TargetToSource the
		/// other way; TwoWay both.
		/// </summary>
		public void createBinding<TTarget, TSource>(CDependencyProperty<TTarget> a_targetProperty, CDepBindingPoint<TSource> a_source, BindingDirection a_direction, IValueConverter<TSource, TTarget> a_converter)
		{
			var l_sourceObject = a_source.dependencyObject;
			var l_sourceProperty = a_source.dependencyProperty;
			if (a_direction != BindingDirection.TargetToSource)
			{
				setValue(a_targetProperty, a_converter.convert(l_sourceObject.getValue(l_sourceProperty)));
				l_sourceObject.dependencyPropertyChanged += (a_sender, e) =>
				{
					if (e.dependencyProperty == l_sourceProperty)
					{
						setValue(a_targetProperty, a_converter.convert(l_sourceObject.getValue(l_sourceProperty)));
					}
				};
			}
			else
			{
				l_sourceObject.setValue(l_sourceProperty, a_converter.convertBack(getValue(a_targetProperty)));
			}
			if (a_direction != BindingDirection.SourceToTarget)
			{
				dependencyPropertyChanged += (a_sender, e) =>
				{
					if (e.dependencyProperty == a_targetProperty)
					{
						l_sourceObject.setValue(l_sourceProperty, a_converter.convertBack(getValue(a_targetProperty)));
					}
				};
			}
		}

		#endregion
	}

	/// <summary>
	/// Dependency object whose properties can be driven by animation clocks.
	/// </summary>
	public class CAnimatable : CDependencyObject
	{
		public void applyAnimationClock<T>(CDependencyProperty<T> a_depProperty, CAnimationClock<T> a_clock)
		{
			applyAnimationClockCore(a_depProperty, a_clock);
		}
	}
}
