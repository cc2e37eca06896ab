/*
 * Parent of an online reading thread: it receives the parameters read online, reports whether
 * startup has finished, and supplies an invoke object.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;
using System;
using System.Collections.Generic;

namespace IXRIRIO.TrovisCommonSIF
{
    public interface IParentSifForOnlineThread
    {
        void onlineParameterReaded(IEnumerable<CReadWriteParameter> a_parameters);

        Boolean isSifStartupComplete { get; }

        IInvokeObject invokeObject { get; }
    }
}
