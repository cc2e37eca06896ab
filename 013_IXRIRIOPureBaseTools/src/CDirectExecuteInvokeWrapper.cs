/*
 * Implements IInvokeObject without any thread switch: invoke and beginInvoke both run the delegate
 * at once on the caller's thread through DynamicInvoke, so beginInvoke also blocks until the
 * delegate returns.
 */
using System;

namespace IXRIRIO.PureBaseTools
{
    public class CDirectExecuteInvokeWrapper : IInvokeObject
    {
        public object invoke(System.Delegate a_method)
        {
            return a_method.DynamicInvoke();
        }

        public object invoke(System.Delegate a_method, params object[] a_args)
        {
            return a_method.DynamicInvoke(a_args);
        }

        public void beginInvoke(System.Delegate a_method)
        {
            a_method.DynamicInvoke();
        }

        public void beginInvoke(System.Delegate a_method, params object[] a_args)
        {
            a_method.DynamicInvoke(a_args);
        }

        public bool isInvokeRequired
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Nothing is ever queued, so there is nothing to pump.
        /// </summary>
        public void pumpInvokes()
        {
        }
    }
}
