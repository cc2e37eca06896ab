/*
 * Base for embedded controls: a hostable WPF element and a free tag.
 */
using System.Windows;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public interface IUdoEmbeddedControlBase
	{
		FrameworkElement frameworkElement { get; }

		object tag { get; set; }
		
	}
}
