/*
 * Describes an embedded dialog with a title, a modified flag, close-button visibility, a callback
 * target for its result, and an onShow hook.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public interface IUdoEmbeddedDialog : IUdoEmbeddedControlBase
    {
        IUdoEmbeddedDialogCallbacks dialogCallbacks { get; set; }


        bool isDataModified { get; }

        bool isCloseButtonVisible { get; }


        string title { get; set; }


        void onShow();
    }
}
