/*
 * Describes an embedded control that holds a string value and signals when that value changes.
 */
using System;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public interface IUdoEmbeddedControl : IUdoEmbeddedControlBase
    {
        string value { get; set; }

        event EventHandler valueChangedEvent;
    }
}
