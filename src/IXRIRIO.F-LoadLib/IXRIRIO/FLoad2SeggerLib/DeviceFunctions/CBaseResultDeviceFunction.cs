/*
 * Adds a typed result that a derived runInternal fills in, next to the base status.
 */
namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    public abstract class CBaseResultDeviceFunction<TResult> : CBaseDeviceFunction
    {
        //------------------------------------------------------------------------------------------------
        // properties

        public TResult result { get; set; }
    }
}
