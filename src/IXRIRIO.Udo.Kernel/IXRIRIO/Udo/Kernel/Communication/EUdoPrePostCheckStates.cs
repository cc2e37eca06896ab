/*
 * State enums for communicated parameters, the cyclic handler and pre/post checks; each starts at
 * Beginning, the default value 0.
 */
namespace IXRIRIO.Udo.Kernel.Communication
{
  internal enum EUdoCommunicationParameterStates
  {
    Beginning,
    ValidCommunicated,
    InvalidCommunicated,
  }

  internal enum EUdoCyclicPrePostChecksHandlerStates
  {
    Beginning,
    PreReadOfDirectoriesExecuted,
  }

  internal enum EUdoPrePostCheckStates
  {
    Beginning,
    PreCheckFailed,
    PreCheckSucceeded,
    PostCheckFailed,
    PostCheckSucceeded,
  }
}
