/*
 * Classifies one response-code byte, taken from a HART reply by CHART.getHARTResponseByte, by
 * masking it against CHartCommandBase constants. CHART uses these flags to choose between a busy
 * retry, error reporting and normal parsing.
 */
using IXRIRIO.HartCommunicationDatabase;

namespace IXRIRIO.HART
{
    public class CHARTResponseByte
    {
        /// <summary>
        /// Filled by CHART.getHARTResponseByte, which puts 0x80 here when the reply is too short to
        /// contain the byte.
        /// </summary>
        public byte responseByte;

        public bool isBusyResponse
        {
            get
            {
                return (responseByte & CHartCommandBase.RESPONSE_CODE_COMMUNICATION_ERROR_MASK_BITS) == CHartCommandBase.RESPONSE_CODE_BUSY_MASK_BIT;
            }
        }
        public bool isDelayedTransferResponse
        {
            get
            {
                return (responseByte & CHartCommandBase.RESPONSE_CODE_COMMUNICATION_ERROR_MASK_BITS) == CHartCommandBase.RESPONSE_CODE_BUSY_MASK_BIT;
            }
        }

        public bool isCommandNotImplementedError
        {
            get
            {
                // An exact comparison of the whole byte, unlike the masked checks.
                return responseByte == CHartCommandBase.RESP_CODE_COMMON_COMMAND_INVALID_SELECITON;
            }
        }

        public bool isLowLevelError
        {
            get
            {
                return (responseByte & CHartCommandBase.COMM_STATUS_ERROR_MASK_BITS) != 0;//Communication Error in lower 5 bits(Parity, Overrun,..)
            }
        }

        public bool isHighLevelError
        {
            get
            {
                return (responseByte & CHartCommandBase.RESPONSE_CODE_COMMUNICATION_ERROR_MASK_BITS) == CHartCommandBase.RESPONSE_CODE_DEVICE_STATUS_HIGH_LEVEL_ERROR_MASK_BIT;//Communication Error in bit 6,
            }
        }
    }
}
