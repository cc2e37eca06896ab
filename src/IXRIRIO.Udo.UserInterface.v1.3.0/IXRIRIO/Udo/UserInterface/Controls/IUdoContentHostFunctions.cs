/*
 * Declares read-write flags for identification area visibility and remoting.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
    public interface IUdoContentHostFunctions
    {
        bool isIdentificationAreaVisible
        {
            set;
            get;
        }

        bool isRemotingEnabled
        {
            set;
            get;
        }
    }
}
