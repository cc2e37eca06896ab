using System;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Callbacks every chart screen offers; data cores call them through IGUI_DataCoreBase.gui
    /// after a change.
    /// </summary>
    public interface IIGf_GUI_SIFBase
    {
        /// <summary>
        /// Visibility Information
        /// </summary>
        Boolean isVisible { get; }

        /// <summary>
        /// Language Changed Event
        /// </summary>
        void onLanguageChanged();

        /// <summary>
        /// Invoke Object
        /// </summary>
        IInvokeObject invokeObject { get; }

        /// <summary>
        /// update Title and Comment
        /// </summary>
        void updateTitleAndComment();

        /// <summary>
        /// update value table
        /// </summary>
        void updateValueTable();

        /// <summary>
        /// update shade marks
        /// </summary>
        void updateShadeMarks();
    }
}
