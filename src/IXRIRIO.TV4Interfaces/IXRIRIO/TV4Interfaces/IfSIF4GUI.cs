/*
 * Declares a disposable GUI bound to a data core through a property, with show, hide and printing;
 * print sizes and arguments are typed object.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;
namespace IXRIRIO.TV4Interfaces
{
    public interface IfSIF4GUI: System.IDisposable
    {
        IfSIF4DataCore IfSIF4DataCore{ get; set; }
        object guiObject{ get; }
        IInvokeObject invokeObject{ get; }
        void show();
        void hide();
        WM_PrintDelegate WM_PrintEvent{ get; set; }
        object getMinPrintSize();
        void print( object a_graphics, object a_Rect );
    }
}
