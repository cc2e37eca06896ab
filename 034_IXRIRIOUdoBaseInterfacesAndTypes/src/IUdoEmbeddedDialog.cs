/*
 * Embedded dialog with a title, a show hook, a modified flag, and callbacks for reporting its
 * closing.
 */
namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public interface IUdoEmbeddedDialog : IUdoEmbeddedControlBase
	{
		IUdoEmbeddedDialogCallbacks dialogCallbacks { get; set; }

		bool isCloseButtonVisible { get; }

		bool isDataModified { get; }

		void onShow();

		string title { get; set; }
	}
}
