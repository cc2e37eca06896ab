/*
 * Runs delegates on the SynchronizationContext passed to the constructor, through the
 * IInvokeObject interface. Each call first checks isInvokeRequired: if the caller is already on
 * that context, the delegate runs at once. Otherwise beginInvoke posts it and returns, while
 * invoke posts it and blocks on a ManualResetEvent until the callback has run, then returns the
 * result or rethrows the exception. pumpInvokes works only when the context is a
 * CDispatcherSynchronisationContext.
 */
using System;
using System.Threading;
using System.Reflection;

namespace IXRIRIO.PureBaseTools
{
	public class CSyncronisationContextInvokeWrapper : IInvokeObject
	{
		private SynchronizationContext m_syncContext;

		public CSyncronisationContextInvokeWrapper(SynchronizationContext a_syncContext)
		{
			m_syncContext = a_syncContext;
		}

		public bool isInvokeRequired
		{
			get
			{
				// This is a reference comparison with the thread's current context. A thread with
				// no current context needs an invoke unless the stored context is null too.
				return SynchronizationContext.Current != m_syncContext;
			}
		}

		public void beginInvoke(Delegate a_method)
		{
			if(!isInvokeRequired)
				a_method.DynamicInvoke(System.Array.Empty<object>()); 
			else
				m_syncContext.Post(pn =>
				{
					a_method.DynamicInvoke(System.Array.Empty<object>());
				}, null);
		}

		public void beginInvoke(Delegate a_method, params object[] a_args)
		{
			if(!isInvokeRequired)
				a_method.DynamicInvoke(a_args);
			else
				m_syncContext.Post(pn =>
				{ 
					a_method.DynamicInvoke(a_args);
				}, null);
		}

		public object invoke(Delegate a_method)
		{
			if (!isInvokeRequired)
			{
				return a_method.DynamicInvoke(System.Array.Empty<object>());
			}
			else
			{
				object ret = null;
				var waitHandle = new System.Threading.ManualResetEvent(false);
				Exception exception = null;

				m_syncContext.Post(pn =>
				{ 
					try
					{
						ret = a_method.DynamicInvoke(System.Array.Empty<object>());
					}
					catch (Exception e)
					{
						exception = e;
					}
					finally
					{
						waitHandle.Set();
					}
				}, null);

				// This blocks until the posted callback sets the event. The context's own thread
				// must therefore be free to run it, or the wait never ends.
				waitHandle.WaitOne();
				// An exception caught inside the callback is rethrown here as the inner exception
				// of a new TargetInvocationException.
				if (exception != null)
					throw new TargetInvocationException(exception);

				return ret;
			}
		}

		public object invoke(Delegate a_method, params object[] a_args)
		{
			if (!isInvokeRequired)
			{
				return a_method.DynamicInvoke(a_args);
			}
			else
			{
				object ret = null;
				var waitHandle = new System.Threading.ManualResetEvent(false);
				Exception exception = null;

				m_syncContext.Post(pn =>
				{ 
					try
					{
						ret = a_method.DynamicInvoke(a_args);
					}
					catch (Exception e)
					{
						exception = e;
					}
					finally
					{
						waitHandle.Set();
					}
				}, null);

				waitHandle.WaitOne();
				if (exception != null)
					throw new TargetInvocationException(exception);

				return ret;
			}
		}

		public void pumpInvokes()
		{
			if(m_syncContext is CDispatcherSynchronisationContext)
			{
				((CDispatcherSynchronisationContext)m_syncContext).pumpInvokes();
			}
			else
				throw new System.NotImplementedException();
		}
	}
}
