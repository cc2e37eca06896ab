/*
 * Embedded control exposing a string value and an event for its changes.
 */
using System;
using System.Windows;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public interface IUdoEmbeddedControl : IUdoEmbeddedControlBase
	{
		string value { get; set; }

		event EventHandler valueChangedEvent;
	}
}
