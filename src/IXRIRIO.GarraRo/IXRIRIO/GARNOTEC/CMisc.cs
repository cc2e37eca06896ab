using System;

namespace IXRIRIO.GARNOTEC
{
	public class CMouseEventArgs : EventArgs
	{
		public CMouseEventArgs(TPoint a_location, bool a_bIsLeftMouseButtonPressed)
		{
			location = a_location;
			isLeftMouseButtonPressed = a_bIsLeftMouseButtonPressed;
		}

		public TPoint location { get; private set; }
		public bool isLeftMouseButtonPressed { get; private set; }
		public bool isHandled { get; set; }

		/// <summary>
		/// The same event with the location moved by the given offset (into the parent's space).
		/// </summary>
		public CMouseEventArgs translate(TPoint a_offset)
		{
			return new CMouseEventArgs(new TPoint(location.x + a_offset.x, location.y + a_offset.y), isLeftMouseButtonPressed) { isHandled = isHandled };
		}
	}

	/// <summary>
	/// Splits a text at a separator, one part per call.
	/// </summary>
	public class CStringSplitter
	{
		private readonly string m_strText;
		private readonly string m_strSeparator;
		private int m_nPos;

		public CStringSplitter(string a_strText, string a_strSeparator)
		{
			m_strText = a_strText ?? string.Empty;
			m_strSeparator = a_strSeparator;
		}

		public string getNextPart(ref bool a_bLastPart)
		{
			int l_nIndex = m_strText.IndexOf(m_strSeparator, m_nPos, StringComparison.Ordinal);
			if (l_nIndex < 0)
			{
				a_bLastPart = true;
				string l_strLast = m_strText.Substring(Math.Min(m_nPos, m_strText.Length));
				m_nPos = m_strText.Length;
				return l_strLast;
			}
			a_bLastPart = false;
			string l_strPart = m_strText.Substring(m_nPos, l_nIndex - m_nPos);
			m_nPos = l_nIndex + m_strSeparator.Length;
			return l_strPart;
		}
	}

	public interface IValueConverter<TSource, TTarget>
	{
		TTarget convert(TSource a_value);
		TSource convertBack(TTarget a_value);
	}

	public class CBoolToVisibilityConverter : IValueConverter<bool, Visibility>
	{
		private readonly bool m_bInverse;

		public CBoolToVisibilityConverter(bool a_bInverse = false) { m_bInverse = a_bInverse; }

		public Visibility convert(bool a_value) => (a_value ^ m_bInverse) ? Visibility.Visible : Visibility.Collapsed;

		public bool convertBack(Visibility a_value) => (a_value == Visibility.Visible) ^ m_bInverse;
	}

	public class CDepBindingPoint<T>
	{
		public CDepBindingPoint(CDependencyObject a_object, CDependencyProperty<T> a_property)
		{
			dependencyObject = a_object;
			dependencyProperty = a_property;
		}

		public CDependencyObject dependencyObject { get; private set; }
		public CDependencyProperty<T> dependencyProperty { get; private set; }
	}

	/// <summary>
	/// Supplies the items of a selector.
	/// </summary>
	public interface IItemGenerator
	{
	}
}
