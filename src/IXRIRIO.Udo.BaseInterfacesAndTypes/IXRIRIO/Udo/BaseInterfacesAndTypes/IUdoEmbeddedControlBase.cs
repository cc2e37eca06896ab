/*
 * Exposes an embedded control's WPF element and a free-form tag object.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public interface IUdoEmbeddedControlBase
    {
        FrameworkElement frameworkElement { get; }

        object tag { get; set; }
    }
}
