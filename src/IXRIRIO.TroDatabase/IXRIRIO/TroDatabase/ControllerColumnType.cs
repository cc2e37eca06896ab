/*
 * Names the kinds of controller column: existence, no access, or an IPC access mode.
 */
namespace IXRIRIO.TroDatabase
{
    public enum ControllerColumnType
    {
        EXIST,
        NO_ACCESS,
        IPC_NORMAL,
        IPC_CACHED,
        IPC_CACHED_POLLING,
        IPC_CACHED_AUTO_UPDATE,
    };
}
