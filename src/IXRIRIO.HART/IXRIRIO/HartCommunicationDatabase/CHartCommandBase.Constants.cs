namespace IXRIRIO.HartCommunicationDatabase
{
   /// <summary>
   /// The frame constants of HART the command classes, CHART and CHARTResponseByte use (the other
   /// half of CHartCommandBase).
   /// </summary>
   public abstract partial class CHartCommandBase
   {
      /// <summary>
      /// preamble byte sent before every frame
      /// </summary>
      public const int WAKE_UP_BYTE = 0xFF;

      /// <summary>
      /// class bits of the first status byte of a response: 0x80 communication error,
      /// 0x40 command error (e.g. 64 command not implemented), 0x20 busy / delayed response (32..36)
      /// </summary>
      public const byte RESPONSE_CODE_COMMUNICATION_ERROR_MASK_BITS = 0xE0;

      /// <summary>
      /// class of the busy (32) and delayed response (33..36) codes
      /// </summary>
      public const byte RESPONSE_CODE_BUSY_MASK_BIT = 0x20;

      /// <summary>
      /// class of the command errors reported by the device (64..)
      /// </summary>
      public const byte RESPONSE_CODE_DEVICE_STATUS_HIGH_LEVEL_ERROR_MASK_BIT = 0x40;

      /// <summary>
      /// response code "command not implemented"
      /// </summary>
      public const byte RESP_CODE_COMMON_COMMAND_INVALID_SELECITON = 64;

      /// <summary>
      /// bits of the first status byte that mark a failed transfer: 0x80 communication error
      /// (parity, overrun, ... flags below it), 0x20 busy / delayed response and the device error
      /// codes 1..31 in the lower 5 bits
      /// </summary>
      public const byte COMM_STATUS_ERROR_MASK_BITS = 0xBF;
   }
}
