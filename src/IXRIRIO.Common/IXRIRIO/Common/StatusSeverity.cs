/*
 * Grades status severity, with values rising from None (0) to Error (3).
 */
namespace IXRIRIO.Common
{
    public enum StatusSeverity
    {
        None = 0,
        Message = 1,
        Warning = 2,
        Error = 3
    }
}
