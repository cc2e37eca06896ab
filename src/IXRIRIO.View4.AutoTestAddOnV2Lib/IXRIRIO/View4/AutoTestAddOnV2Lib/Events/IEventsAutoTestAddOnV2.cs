/*
 * Add-on event source raising language updates and added tree nodes, with the language resource
 * manager; IProcessCommand only nests the tagCommand enum.
 */
using System;

using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Events
{
    public interface IEventsAutoTestAddOnV2
    {
        event Action<UpdateLanguageArgs> OnUpdateLanguage;
        event Action<object, object> OnAddTreeNodes;
        CWPFLanguageResourceManager LangManager { get; }
    }

    public interface IProcessCommand
    {
        enum tagCommand
        {
            Unkown,
            SetFocus,
            DevelopMode,
            NormalMode
        }
    }
}
