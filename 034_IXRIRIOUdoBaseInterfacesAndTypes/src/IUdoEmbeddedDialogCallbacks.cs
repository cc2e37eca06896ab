/*
 * Callback through which an embedded dialog reports its close result.
 */
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public interface IUdoEmbeddedDialogCallbacks
	{
		void onClosed(ProviderMessageBoxResultEx a_dialogResult);
	}
}
