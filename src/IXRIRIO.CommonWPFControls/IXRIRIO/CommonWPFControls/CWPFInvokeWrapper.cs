/*
 * Runs delegates on the thread of a WPF DispatcherObject, behind the IInvokeObject interface.
 * invoke runs the delegate directly when the caller is already on the dispatcher thread. Otherwise
 * it marshals the call synchronously through executeInvoke, which catches the failure inside the
 * dispatcher, unwraps it and keeps it in m_invokeException. invoke then rethrows it on the calling
 * thread wrapped in a TargetException. beginInvoke only queues the call and does not wait or
 * capture errors. pumpInvokesOnCurrentThread runs a nested dispatcher loop so that queued work
 * gets processed.
 */
using IXRIRIO.PureBaseTools;
using System;
using System.Reflection;

using System.Windows.Threading;
using System.Threading;

namespace IXRIRIO.CommonWPFControls
{
  public class CWPFInvokeWrapper : IInvokeObject
  {
    private DispatcherObject m_invokeObject;
    private Exception m_invokeException;
    /// <summary>
    /// The explicit conversions give back the wrapped object, or wrap a DispatcherObject in a new
    /// instance.
    /// </summary>
    public static explicit operator DispatcherObject(CWPFInvokeWrapper a_wrapper)
    {
      return a_wrapper.m_invokeObject;
    }

    public static explicit operator CWPFInvokeWrapper(DispatcherObject a_dispatchObject)
    {
      return new CWPFInvokeWrapper(a_dispatchObject);
    }

    public CWPFInvokeWrapper(DispatcherObject a_invokeObject)
    {
      m_invokeObject = a_invokeObject;
    }

    public DispatcherObject invokeControl
    {
      get { return m_invokeObject; }
    }

    private delegate object executeDelegate(Delegate a_method, params object[] a_args);

    /// <summary>
    /// Runs on the dispatcher thread; it returns null on failure, so callers must check
    /// m_invokeException rather than the result.
    /// </summary>
    private object executeInvoke(Delegate a_method, params object[] a_args)
    {
      try
      {
        m_invokeException = null;
        return a_method.DynamicInvoke(a_args);
      }
      catch(TargetInvocationException e)
      {
        m_invokeException = e;
        // Unwraps nested TargetInvocationExceptions until it reaches the exception the delegate
        // itself threw.
        while(m_invokeException is TargetInvocationException)
        {
          m_invokeException = m_invokeException.InnerException;
        }
        return null;
      }
    }

    public object invoke(Delegate a_method)
    {
      if(isInvokeRequired)
      {
        // Passes a null argument array so that the parameterless delegate is called with no
        // arguments.
        object invokeResult = m_invokeObject.Dispatcher.Invoke(new executeDelegate(executeInvoke), new object[] { a_method, null });
        if(m_invokeException != null)
        {
          throw new TargetException(m_invokeException.Message, m_invokeException);
        }
        return invokeResult;
      }
      else
      {
        // On the owning thread, an exception comes out as the TargetInvocationException that
        // DynamicInvoke throws, not as a TargetException as on the marshalled path.
        return a_method.DynamicInvoke();
      }
    }

    public object invoke(Delegate a_method, params object[] a_args)
    {
      if(isInvokeRequired)
      {
        object invokeResult = m_invokeObject.Dispatcher.Invoke(new executeDelegate(executeInvoke), new object[] { a_method, a_args });
        if(m_invokeException != null)
        {
          throw new TargetException(m_invokeException.Message, m_invokeException);
        }
        return invokeResult;
      }
      else
      {
        return a_method.DynamicInvoke(a_args);
      }
    }

    public void beginInvoke(Delegate a_method)
    {
      m_invokeObject.Dispatcher.BeginInvoke(a_method);
    }

    public void beginInvoke(Delegate a_method, params object[] a_args)
    {
      m_invokeObject.Dispatcher.BeginInvoke(a_method, a_args);
    }

    public bool isInvokeRequired
    {
      // CheckAccess is true only when the calling thread is the one that owns the dispatcher.
      get { return !(m_invokeObject.Dispatcher.CheckAccess()); }
    }

    public void pumpInvokes()
    {
      pumpInvokesOnCurrentThread();
    }

    public static void pumpInvokesOnCurrentThread()
    {
      // Queues a callback at ApplicationIdle priority that ends the frame; PushFrame keeps
      // handling messages until then, so pending work at higher priority runs first.
      DispatcherFrame frame = new DispatcherFrame();
      Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle,
        new SendOrPostCallback(delegate (object arg)
        {
          DispatcherFrame f = arg as DispatcherFrame;
          f.Continue = false;
        }), frame);
      Dispatcher.PushFrame(frame);
    }
  }
}
