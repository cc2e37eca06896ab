/*
 * Container that owns an ordered child list and keeps each child's parent link and the tree's
 * layout validity in step. Adding or inserting a child sets its parent to this panel. Adding,
 * inserting and removing all call onVisualTreeChanged, which invalidates measure here and on every
 * element ancestor. Baselines come from the first child, in list order, that reports a non-NaN
 * value.
 */
using System.Collections.Generic;

using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GARNOTEC
{
	public class CPanel : CUIElement
	{
		public void addChild(CUIElement a_uiElement)
		{
			// Duplicates are not checked: adding the same element twice lists it twice.
			m_children.Add(a_uiElement);

			a_uiElement.parent = this;

			onVisualTreeChanged();
		}

		public void insertChildAt(CUIElement a_uiElement, int a_nIndex)
		{
			// a_nIndex may be from 0 to Count. List.Insert throws ArgumentOutOfRangeException
			// outside that range, before the parent is set.
			m_children.Insert(a_nIndex, a_uiElement);

			a_uiElement.parent = this;

			onVisualTreeChanged();
        }

        public void removeChildAt(int a_nIndex)
		{
			m_children.RemoveAt(a_nIndex);

			onVisualTreeChanged();
        }

        public void removeChild(CUIElement a_child)
		{
			// An element that is not a child gives IndexOf -1, which RemoveAt rejects with
			// ArgumentOutOfRangeException.
			removeChildAt(m_children.IndexOf(a_child));
        }

        public override IList<CUIElement> children
		{
			get
			{
				// A read-only wrapper over the live list, so changes must go through the add,
				// insert and remove methods, which keep the parent links and invalidation in step.
				return m_children.AsReadOnly();
            }
        }

        private List<CUIElement> m_children = new List<CUIElement>();
        
		public CPanel()
        {
        }

		/// <summary>
		/// a_bSearchForwards looks at later children, and false looks at earlier ones. An element
		/// that is not a child here throws.
		/// </summary>
		public override double getSiblingBaseline(CUIElement a_uiElement, bool a_bSearchForwards)
		{
			var lc_index = children.IndexOf(a_uiElement);
            if (lc_index < 0)
			{
				throw new System.InvalidOperationException();
			}

            if (a_bSearchForwards)
			{
				// The search starts at the neighbour, so the element's own baseline is never
				// returned. The nearest child with a non-NaN baseline wins, and NaN means none was
				// found.
				lc_index++;

				for (; lc_index < children.Count; lc_index++)
				{
					var lc_baseline = children[lc_index].baseline;

					if (!double.IsNaN(lc_baseline))
					{
						return lc_baseline;
					}
				}
			}
			else
			{
				lc_index--;

				for (; lc_index >= 0; lc_index--)
                {
                    var fBaseline = children[lc_index].baseline;

                    if (!double.IsNaN(fBaseline))
					{
						return fBaseline;
					}
				}
			}

			return double.NaN;
        }

		public override double baseline
		{
			get
			{
				// Uses list order, so for children whose baselines are NaN, 12 and 8, the result
				// is 12. An empty panel gives NaN.
				foreach (var child in children)
				{
					var l_dBaseline = child.baseline;

					if (!double.IsNaN(l_dBaseline))
					{
						return l_dBaseline;
					}
				}

				return double.NaN;
            }
		}
	}
}
