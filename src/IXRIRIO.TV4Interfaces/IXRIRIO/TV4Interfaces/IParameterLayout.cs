/*
 * Settable defaults: an int color and a double min and max range.
 */
namespace IXRIRIO.TV4Interfaces
{
    public interface IParameterLayout
    {
        int defaultColor { get; set; }
        double defaultRangeMin { get; set; }
        double defaultRangeMax { get; set; }
    }
}
