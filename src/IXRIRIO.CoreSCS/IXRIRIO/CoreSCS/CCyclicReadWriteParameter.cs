/*
 * Represents one parameter that the SCM reads cyclically, and forwards each new reading to every
 * client parameter that asked for the same id.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.CoreSCS
{
    class CCyclicReadWriteParameter : CReadWriteParameter
    {
        internal CCyclicReadWriteParameter()
        {
            clientReadWriteParameters = new List<CReadWriteParameter>();
        }

        internal List<CReadWriteParameter> clientReadWriteParameters { get; set; }

        public override long timeStamp
        {
            get
            {
                return base.timeStamp;
            }
            // Setting the timestamp is the trigger: the base value is stored, then data, error
            // enum, error text and the timestamp are copied to each client parameter, timestamp
            // last.
            set
            {
                base.timeStamp = value;
                foreach (CReadWriteParameter p in clientReadWriteParameters)
                {
                    p.data = base.data;
                    p.errorEnum = base.errorEnum;
                    p.errorText = base.errorText;
                    p.timeStamp = timeStamp;
                }
            }
        }
    }
}
