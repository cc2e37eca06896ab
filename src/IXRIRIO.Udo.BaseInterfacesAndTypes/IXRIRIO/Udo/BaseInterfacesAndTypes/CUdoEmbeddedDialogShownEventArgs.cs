/*
 * Hands an embedded dialog to handlers of a dialog-shown event and lets them set its result, which
 * is Cancel until a handler changes it.
 */
using System;
using System.Windows;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public class CUdoEmbeddedDialogShownEventArgs : EventArgs
    {
        public IUdoEmbeddedDialog embeddedDialog { get; private set; }

        public ProviderMessageBoxResultEx embeddedDialogResult { get; set; }


        public CUdoEmbeddedDialogShownEventArgs(IUdoEmbeddedDialog a_embeddedDialog)
        {
            embeddedDialog = a_embeddedDialog;
            embeddedDialogResult = ProviderMessageBoxResultEx.Cancel;
        }
    }
}
