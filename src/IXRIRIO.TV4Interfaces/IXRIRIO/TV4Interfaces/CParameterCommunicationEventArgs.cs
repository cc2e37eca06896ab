/*
 * Event data holding the parameter list passed at construction. The list reference is stored as
 * given, so the caller and every handler share the same list object.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
  public class CParameterCommunicationEventArgs : EventArgs
  {
    public IList<IBaseParameter> communicationParameters { get; private set; }

    public CParameterCommunicationEventArgs(IList<IBaseParameter> a_communicationParameters)
    {
      communicationParameters = a_communicationParameters;
    }
  }
}
