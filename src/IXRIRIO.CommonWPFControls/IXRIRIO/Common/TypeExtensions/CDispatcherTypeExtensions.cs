/*
 * Runs a delegate against a dispatcher's thread. If the caller already has access, the delegate
 * runs at once through DynamicInvoke. Otherwise managedBeginInvoke queues it without waiting, and
 * managedInvoke blocks and returns the delegate's result.
 */
using System;
using System.Windows.Threading;

namespace IXRIRIO.Common.TypeExtensions
{
	public static class CDispatcherTypeExtensions
  {
    public static void managedBeginInvoke(this Dispatcher a_dispatcher, Delegate a_method, params object[] a_methodArguments)
    {
      if (!a_dispatcher.CheckAccess())
      {
        a_dispatcher.BeginInvoke(a_method, a_methodArguments);
      }
      else
      {
        a_method.DynamicInvoke(a_methodArguments);
      }
    }

    public static object managedInvoke(this Dispatcher a_dispatcher, Delegate a_method, params object[] a_methodArguments)
    {
      if (!a_dispatcher.CheckAccess())
      {
        return a_dispatcher.Invoke(a_method, a_methodArguments);
      }
      else
      {
        return a_method.DynamicInvoke(a_methodArguments);
      }
    }
  }
}
