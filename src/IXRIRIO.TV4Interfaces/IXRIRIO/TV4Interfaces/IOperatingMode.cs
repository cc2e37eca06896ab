/*
 * Reports a user level as an integer and the current TTV4Action flags.
 */
namespace IXRIRIO.TV4Interfaces
{
    public interface IOperatingMode
    {
        int getUserLevel();
        TTV4Action getAction();
    }
}
