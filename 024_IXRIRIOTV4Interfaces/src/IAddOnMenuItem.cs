/*
 * Add-on menu entry contract: a WPF element plus placement keys relative to named menu items.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.TV4Interfaces
{
	public interface IAddOnMenuItem
	{
		string					 parentMenuItemName		{	get;					}
		string					 nextName				{	get;					}
		int						 nextOffset				{	get;					}
		int						 order					{	get;					}
		FrameworkElement menuItem				{	get;					}
	}
}
