/*
 * Lets an embedded dialog report the result it closed with.
 */
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public interface IUdoEmbeddedDialogCallbacks
    {
        void onClosed(ProviderMessageBoxResultEx a_dialogResult);
    }
}
