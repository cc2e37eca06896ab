/*
 * Names the connection states a communication link can report.
 */
namespace IXRIRIO.FLoad2BaseLib
{
  public enum ECommunicationStates
  {
    Disconnected = 0,
    Connected,
    Initializing,
    Disturbed
  }
}
