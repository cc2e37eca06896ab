/*
 * A read-write request for one communication item that holds every parameter sharing that item. It
 * tells its subscriber when a positive timestamp is set, which marks the request as completed.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.Communication
{
    public class CUdoReadWriteParameter : CReadWriteParameter
    {
        public event EventHandler TimeStampChanged;

        /// <summary>
        /// The value is always stored. The event is raised only when the stored timestamp is
        /// positive and a handler is attached, so setting 0 or -1 stays silent.
        /// </summary>
        public override long timeStamp
        {
            get { return base.timeStamp; }
            set
            {
                base.timeStamp = value;
                if (base.timeStamp > 0 && TimeStampChanged != null)
                {
                    TimeStampChanged(this, EventArgs.Empty);
                }
            }
        }

        public EUdoCommunicationTypes communicationType { get; private set; }
        public IList<IUdoParameter> parameterList { get; private set; }

        internal CUdoReadWriteParameter(EUdoCommunicationTypes a_communicationType)
        {
            communicationType = a_communicationType;
            parameterList = new List<IUdoParameter>();
        }
    }
}
