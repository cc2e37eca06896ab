/*
 * Add-on toolbar entry contract: a WPF element, its target toolbar name and title, placement keys,
 * and property-change notification.
 */
using System.ComponentModel;
using System.Windows;

namespace IXRIRIO.TV4Interfaces
{
	public interface IAddOnToolBarItem : INotifyPropertyChanged
	{
		string				  toolBarName		{	get;						}
		string				  toolBarTitle		{	get;						}
		string				  nextName			{	get;						}
		int					  nextOffset		{	get;						}
		int					  order				{	get;						}
		FrameworkElement toolBarItem	{	get;						}
	}
}
