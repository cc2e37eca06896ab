/*
 * Bundles a sender, a handler and its arguments so that a firmware data read notification can be
 * raised later through the CBaseEvent mechanism. raise invokes the stored handler with exactly the
 * sender and arguments captured in the constructor.
 */
using System;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.LittleTools;

namespace IXRIRIO.FLoad2SspLib
{
    public class CSspFirmwareDataReadEvent : CBaseEvent
    {
        public CSspFirmwareDataReadEvent(
            Object a_sender,
            EventHandler<CFirmwareDataReadEventArgs> a_firmwareDataReadEventHandler,
            CFirmwareDataReadEventArgs a_firmwareDataReadEventArgs)
        {
            m_sender = a_sender;
            m_firmwareDataReadEventHandler = a_firmwareDataReadEventHandler;
            m_firmwareDataReadEventArgs = a_firmwareDataReadEventArgs;
        }

        public override string id { get { return @"CFirmwareDataReadEvent"; } }

        protected override void raise()
        {
            // If the handler is null, raising the event does nothing.
            m_firmwareDataReadEventHandler?.Invoke(m_sender, m_firmwareDataReadEventArgs);
        }

        private EventHandler<CFirmwareDataReadEventArgs> m_firmwareDataReadEventHandler = null;
        private CFirmwareDataReadEventArgs m_firmwareDataReadEventArgs = null;
        private Object m_sender = null;
    }
}
