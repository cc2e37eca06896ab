/*
 * Add-on window contract: a WPF element with a Guid identity, title, requested size and docking
 * rules given as TDockSituations flags, plus an event requesting visibility and property-change
 * notification.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace IXRIRIO.TV4Interfaces
{
	public interface IAddOnWindow : INotifyPropertyChanged
	{
		Guid				 guid				{	get;							}
		TDockSituations defaultDock		{	get;							}
		TDockSituations allowedDocking	{	get;							}
		Guid				 mergeWithWindow	{	get;							}
		int					order				{	get;							}
		FrameworkElement	frameworkElement	{	get;						}
		string				 windowTitle		{	get;							}
		Size				 requestedSize		{	get;							}
		event EventHandler visiblityRequestedEvent;
	}
}
