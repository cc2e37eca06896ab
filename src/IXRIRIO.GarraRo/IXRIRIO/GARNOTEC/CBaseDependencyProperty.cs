/*
 * Holds the untyped part of a dependency property: its name and whether its value may be
 * inherited. When a dependency object reports a value change, it raises the callback stored in
 * m_valueChangedCallback, passing that object and the old value; nothing is raised if no callback
 * was assigned.
 */
using System;
namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// Property without a type. Needed for property sorting and lookup.
	/// </summary>
	//********************************
	public class CBaseDependencyProperty
	{
		//********************************
		public CBaseDependencyProperty(bool a_bInheritsValue, string a_strName)
		{
			isInheritanceSupported = a_bInheritsValue;
			name = a_strName;
		}
		//********************************
		public string name { get; private set; }
		public bool isInheritanceSupported { get; private set; }
		//***********************************************
		internal virtual void onValueChanged(CDependencyObject a_depObject, object a_oldValue)
		{
			if (m_valueChangedCallback != null) m_valueChangedCallback(this, new CDependencyPropertyChangedEventArgs(a_depObject, a_oldValue));
		}
		//********************************
		protected EventHandler<CDependencyPropertyChangedEventArgs> m_valueChangedCallback;
	}
}
