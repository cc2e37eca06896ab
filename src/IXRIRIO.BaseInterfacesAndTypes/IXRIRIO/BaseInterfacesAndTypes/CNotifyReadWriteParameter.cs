/*
 * Raises parameterProcessedEvent when timeStamp is set to a value different from the current one.
 * Assigning an equal value stores nothing and notifies no one.
 */
using System;

namespace IXRIRIO.BaseInterfacesAndTypes
{
    public class CNotifyReadWriteParameter : CReadWriteParameter
    {
        public event EventHandler parameterProcessedEvent;

        public override long timeStamp
        {
            set
            {
                if (base.timeStamp != value)
                {
                    base.timeStamp = value;
                    // The event fires after the base stores the value, so handlers already read
                    // the new time stamp.
                    parameterProcessedEvent?.Invoke(this, EventArgs.Empty);
                }
            }
            get
            {
                return base.timeStamp;
            }
        }


        public CNotifyReadWriteParameter()
        { }

    }
}
