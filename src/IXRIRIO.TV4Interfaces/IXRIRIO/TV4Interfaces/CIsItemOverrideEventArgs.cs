/*
 * Event data in which result starts equal to the read-only normalResult, so a handler that changes
 * nothing leaves the outcome as it was.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
  public class CIsItemOverrideEventArgs : EventArgs
  {
    public bool result { get; set; }
    public bool normalResult { get; private set; }

    public CIsItemOverrideEventArgs(bool a_bNormalResult)
    {
      normalResult = a_bNormalResult;
      result = a_bNormalResult;
    }
  }
}
