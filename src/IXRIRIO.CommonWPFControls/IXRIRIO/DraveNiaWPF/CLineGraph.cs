/*
 * An abstract line graph that keeps its dashStyle dependency property in two-way sync with a
 * CLineGraphMetaData object. A metadata change is copied into the dependency property, and a
 * change to the property is written back to the metadata. Two flags stop each direction from
 * echoing the other. A static helper turns the library's dash style enum into a frozen WPF
 * DashStyle, and subclasses supply getYs.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.DraveNiaAllBase;
using System.Windows;
using System.Windows.Media;
using IXRIRIO.GARNOTEC;
using System.ComponentModel;
using IXRIRIO.Common;

namespace IXRIRIO.DraveNiaWPF
{
	public abstract class CLineGraph : CGraph
	{
		private CLineGraphMetaData m_lineGraphMetaData;

		#region Dependency Properties

		public static readonly DependencyProperty dashStyleProperty;

		#endregion

		#region Static Constructor
		/// <summary>
		/// Static constructor registers all dependency properties
		/// </summary>
		static CLineGraph()
		{
			#region Register the dependency properties

			// AffectsRender makes a new value trigger a re-render; the callback then writes the
			// value back into the metadata.
			dashStyleProperty = DependencyProperty.Register
				(
					"dashStyle",
					typeof(GARNOTEC.DashStyle),
					typeof(CLineGraph),
					new FrameworkPropertyMetadata(GARNOTEC.DashStyle.Solid, FrameworkPropertyMetadataOptions.AffectsRender, lineGraphDepPropertyChanged)
				);
			#endregion
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Default constructor of class CLineGraph
		/// </summary>
		public CLineGraph()
		{
			m_lineGraphMetaData = new CLineGraphMetaData();
			initLineGraphDepPropertyBindings();
		}
		#endregion

		#region Methods

		/// <summary>
		/// With null metadata nothing is synced. Otherwise the current value is copied in with the
		/// flag raised, so the callback does not write it straight back, and only then is the
		/// metadata change event subscribed.
		/// </summary>
		private void initLineGraphDepPropertyBindings()
		{
			if (m_lineGraphMetaData == null)
			{
				return;
			}

			m_bInLineGraphValueChanged = true;
			SetValue(dashStyleProperty, m_lineGraphMetaData.dashStyle);
			m_bInLineGraphValueChanged = false;

			m_lineGraphMetaData.PropertyChanged += lineGraphMetaDataPropertyChanged;
		}

		private void lineGraphMetaDataPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Ignores metadata changes that the dependency-property callback itself caused.
			if (m_bInLineGraphDepPropertyValueChanged)
			{
				return;
			}

			m_bInLineGraphValueChanged = true;
			switch (e.PropertyName)
			{
				case "dashStyle":
					SetValue(dashStyleProperty, m_lineGraphMetaData.dashStyle);
					break;
				default:
					break;
			}
			m_bInLineGraphValueChanged = false;
		}

		/// <summary>
		/// Set while a metadata change is being copied into the dependency property.
		/// </summary>
		private bool m_bInLineGraphValueChanged;
		/// <summary>
		/// Set while a dependency-property change is being written back into the metadata.
		/// </summary>
		private bool m_bInLineGraphDepPropertyValueChanged;
		private static void lineGraphDepPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			CLineGraph lineGraph = (CLineGraph)d;
			// Skips the write-back when the change came from the metadata, or when no metadata is
			// attached.
			if (lineGraph.m_bInLineGraphValueChanged || lineGraph.m_lineGraphMetaData == null)
			{
				return;
			}

			lineGraph.m_bInLineGraphDepPropertyValueChanged = true;
			switch (e.Property.Name)
			{
				case "dashStyle":
					lineGraph.m_lineGraphMetaData.dashStyle = (GARNOTEC.DashStyle)e.NewValue;
					break;
				default:
					break;
			}
			lineGraph.m_bInLineGraphDepPropertyValueChanged = false;
		}

		#endregion

		#region abstract methods
		public abstract IList<double> getYs(double a_fX);

		#endregion
		#region fast Properties
		#region MetadataContainer

		public CLineGraphMetaData lineGraphMetaData
		{
			get
			{
				return m_lineGraphMetaData;
			}
			set
			{
				// Unsubscribes from the old metadata first, so it stops driving this graph.
				// Setting null keeps the last dashStyle value without syncing it.
				if (m_lineGraphMetaData != null)
				{
					m_lineGraphMetaData.PropertyChanged -= lineGraphMetaDataPropertyChanged;
				}
				m_lineGraphMetaData = value;
				initLineGraphDepPropertyBindings();
			}
		}

		#endregion

		public GARNOTEC.DashStyle dashStyle
		{
			get
			{
				return (GARNOTEC.DashStyle)GetValue(dashStyleProperty);
			}
			set
			{
				SetValue(dashStyleProperty, value);
			}
		}

		#endregion

		/// <summary>
		/// Dash arrays are on/off lengths in multiples of the pen thickness; for example, Dot is 1
		/// on and 8 off. Freezing makes the result immutable, and any other enum value throws
		/// ArgumentException.
		/// </summary>
		internal static System.Windows.Media.DashStyle getDashStyleForTDashStyle(GARNOTEC.DashStyle a_dashStyle)
		{
			System.Windows.Media.DashStyle d = null;
			switch (a_dashStyle)
			{
				case GARNOTEC.DashStyle.Solid:
					d = DashStyles.Solid;
					break;
				case GARNOTEC.DashStyle.Dot:
					d = new System.Windows.Media.DashStyle(new[] { 1.0, 8.0 }, 0.0);
					break;
				case GARNOTEC.DashStyle.Dash:
					d = new System.Windows.Media.DashStyle(new[] { 6.0, 8.0 }, 0.0);
					break;
				case GARNOTEC.DashStyle.DashDot:
					d = new System.Windows.Media.DashStyle(new[] { 8.0, 8.0, 1.0, 8.0 }, 0.0);
					break;
				default:
					throw new ArgumentException();
			}
			d.Freeze();
			return d;
		}
	}
}
