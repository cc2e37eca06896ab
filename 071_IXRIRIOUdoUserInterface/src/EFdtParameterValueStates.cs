/*
 * Parameter value state flags, each a distinct power of two so that several states can be combined
 * bitwise.
 */
namespace IXRIRIO.Udo.UserInterface
{
  public enum EFdtParameterValueStates
  {
    InsecureValue = 1,
    InvalidValue = 2,
    Modified = 4,
    DataSet = 8,
    CyclicRefresh = 16,
    Device = 32,
    NotChanged = 64,
  }
}
