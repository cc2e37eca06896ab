/*
 * Keeps its own list of child elements, shows it to callers only as a read-only view and lets only
 * subclasses change it. Each add, insert or remove sets or clears the child's parent and then
 * calls onVisualTreeChanged.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.GARNOTEC
{
	/// <summary>
	/// A controls that handles its children by itself
	/// </summary>
	//********************************
	public abstract class CUserControl : CUIElement
	{
		List<CUIElement> m_children = new List<CUIElement>();

		//***************************
		public override IList<CUIElement> children
		{
			get { return m_children.AsReadOnly(); }
		}

		//***********************
		protected void addChild(CUIElement a_uiElement)
		{
			m_children.Add(a_uiElement);
			a_uiElement.parent = this;
			onVisualTreeChanged();
		}
		//***************************
		protected void insertChildAt(CUIElement a_uiElement, int a_nIndex)
		{
			m_children.Insert(a_nIndex, a_uiElement);
			a_uiElement.parent = this;
			onVisualTreeChanged();
		}
		//***************************
		protected void removeChildAt(int a_nIndex)
		{
			m_children[a_nIndex].parent = null;
			m_children.RemoveAt(a_nIndex);
			onVisualTreeChanged();
		}
		//***************************
		protected void removeChild(CUIElement a_child)
		{
			removeChildAt(m_children.IndexOf(a_child));
		}
		//***************************
		protected void clearChildren()
		{
			// Parents are cleared before the list is emptied, and onVisualTreeChanged runs once
			// for the whole clear.
			foreach (var pChild in m_children)
			{
				pChild.parent = null;
			}
			m_children.Clear();
			onVisualTreeChanged();
		}
	}
}
