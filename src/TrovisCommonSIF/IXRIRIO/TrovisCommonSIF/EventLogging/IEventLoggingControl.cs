/*
 * Contract of an event logging control: the collected items as lists of name-value dictionaries,
 * plus configuration, online state, device time and a readout reset.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    interface IEventLoggingControl
    {
        List<Dictionary<String, String>> getCompleteEventLoggingItems { get; }

        CEventLoggingConfiguration eventLoggingConfiguration { get; }

        Boolean isOnlineModeActive { get; }

        int deviceTime { get; }

        void resetEventLoggingDataReadOut();
    }
}
