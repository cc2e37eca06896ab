/*
 * Contract a graph GUI offers its data core: a visibility flag, an invoke object for messages, and
 * callbacks that refresh language, title, value table and shade marks.
 */
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF
{
    public interface IIGf_GUI_SIFBase
    {
        #region PROPERTIES

        bool isVisible { get; }

        #endregion PROPERTIES

        #region METHODS

        void onLanguageChanged();

        #region MESSAGE

        IInvokeObject invokeObject { get; }

        #endregion MESSAGE

        #region UPDATE

        void updateTitleAndComment();
        void updateValueTable();
        void updateShadeMarks();
        #endregion UPDATE

        #endregion METHODS
    }
}
