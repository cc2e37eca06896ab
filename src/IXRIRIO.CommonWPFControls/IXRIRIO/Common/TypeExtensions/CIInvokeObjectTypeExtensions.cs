/*
 * Applies the same dispatch pattern to an IInvokeObject. When isInvokeRequired is true, the
 * delegate goes to the object's beginInvoke or invoke. Otherwise it runs at once through
 * DynamicInvoke, and managedInvoke returns its result.
 */
using System;

using IXRIRIO.PureBaseTools;

namespace IXRIRIO.Common.TypeExtensions
{
	public static class CIInvokeObjectTypeExtensions
  {
    public static void managedBeginInvoke(this IInvokeObject a_invokeObject, Delegate a_method, params object[] a_methodArguments)
    {
      if (a_invokeObject.isInvokeRequired)
        a_invokeObject.beginInvoke(a_method, a_methodArguments);
      else
        a_method.DynamicInvoke(a_methodArguments);
    }

    public static object managedInvoke(this IInvokeObject a_invokeObject, Delegate a_method, params object[] a_methodArguments)
    {
      if (a_invokeObject.isInvokeRequired)
        return a_invokeObject.invoke(a_method, a_methodArguments);
      else
        return a_method.DynamicInvoke(a_methodArguments);
    }
  }
}
