/*
 * Plain graph point with coordinates and a visibility flag; points with the flag off are left out
 * of zoom-to-content ranges.
 */
using System.Diagnostics;

namespace IXRIRIO.DraveNiaAllBase {
  [DebuggerDisplay("{x}:{y} isVisible={isVisible}")]
  public struct TGraphPoint : IValueTablePoint {
    public bool isVisible { get; set; }
    public double x { get; set; }
    public double y { get; set; }
  }
}
