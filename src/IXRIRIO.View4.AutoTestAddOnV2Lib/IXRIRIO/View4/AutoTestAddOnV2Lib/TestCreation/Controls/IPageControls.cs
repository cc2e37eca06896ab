/*
 * Contract for a test-creation page: Initialize and Terminate take the same add-on event source,
 * ApplyData takes a database and a data object, CalcInvalidTreeNodes returns int node numbers, and
 * OnUpdate carries UpdateArgs.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Events;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.Controls
{
    public interface IPageControls
    {
        event Action<object, UpdateArgs> OnUpdate;
        object DataContext { get; }
        void Initialize(string strTitleRaw, IEventsAutoTestAddOnV2 inst);
        void Terminate(IEventsAutoTestAddOnV2 inst);
        bool ApplyData(IBaseDatabase database, object data);
        List<int> CalcInvalidTreeNodes();
        string TitlePage { get; }
    }
}
