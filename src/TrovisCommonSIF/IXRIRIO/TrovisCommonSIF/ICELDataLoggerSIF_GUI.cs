/*
 * Callbacks a data logger view offers to its data side: visibility, an invoke object, and update
 * requests for title, language, axes, pre-trigger time, logger state, data and graphs.
 */
using System;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF
{
    public interface ICELDataLoggerSIF_GUI
    {
        bool isVisible
        {
            get;
        }
        IInvokeObject invokeObject
        {
            get;
        }
        void updateTitle();
        void setLanguage(String a_strLanguage);
        void updateYAxes();
        void updateXAxe();
        void updatePreTriggerTime();
        void updateDataLoggerState();
        void updatedData();
        void rebuildGraphs();
    }
}
