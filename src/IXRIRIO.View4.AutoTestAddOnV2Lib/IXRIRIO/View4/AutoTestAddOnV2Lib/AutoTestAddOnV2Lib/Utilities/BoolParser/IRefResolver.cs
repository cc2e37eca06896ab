/*
 * Turns a reference name into its value object for the BoolParser code.
 */
namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.BoolParser
{
    public interface IRefResolver
    {
        object Resolve(string name);
    }
}
