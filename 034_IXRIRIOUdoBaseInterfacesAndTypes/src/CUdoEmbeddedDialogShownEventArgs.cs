/*
 * Event data for a shown embedded dialog, carrying the dialog and a result that handlers may set,
 * Canceled unless changed.
 */
using System;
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
			embeddedDialogResult = ProviderMessageBoxResultEx.Canceled;;
		}

	}
}
