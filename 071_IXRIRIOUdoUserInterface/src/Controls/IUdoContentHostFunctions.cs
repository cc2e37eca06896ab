/*
 * Contract for a host whose identification area visibility and remoting can be read and toggled.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  public interface IUdoContentHostFunctions
  {
    bool isIdentificationAreaVisible { get; set; }

    bool isRemotingEnabled { get; set; }
  }
}
