using System;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.CommonWPFControls
{
	public static class CDependencyObjectExtention
	{
		/// <summary>
		/// Returns the object itself or its nearest parent of the given type.
		/// </summary>
		/// <param name="a_obj">The object to start from.</param>
		/// <param name="a_parentType">The type to look for.</param>
		/// <returns>The found object or null.</returns>
		public static DependencyObject getLogicalParentByType(this DependencyObject a_obj, Type a_parentType)
		{
			if (a_obj == null)
			{
				return null;
			}
			// The search starts at the object itself, so the object is returned when it already
			// matches.
			DependencyObject parentObject = a_obj;
			while (true)
			{
				if (parentObject.GetType().IsSubclassOf(a_parentType) || parentObject.GetType().Equals(a_parentType))

				{
					break;
				}
				// The logical parent is tried first and the visual parent second. The search
				// returns null when neither exists.
				DependencyObject test = LogicalTreeHelper.GetParent(parentObject);
				if (test == null)
                {
				  test = VisualTreeHelper.GetParent(parentObject);
				}
				parentObject = test;
				if (parentObject == null)
				{
					break;
				}
			}

			return parentObject;
		}
	}
}
