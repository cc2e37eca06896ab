using System;
using System.Threading;

namespace IXRIRIO.PureBaseTools
{
	/// <summary>
	/// invoke returns the delegate's result. beginInvoke returns nothing and need not wait for
	/// completion.
	/// </summary>
	public interface IInvokeObject
	{
		object invoke(Delegate a_method);
		object invoke(Delegate a_method, params object[] a_args);
		void beginInvoke(Delegate a_method);
		void beginInvoke(Delegate a_method, params object[] a_args);
		bool isInvokeRequired { get; }

		/// <summary>
		/// Usefull if we can not create a threaded SynchronizationContext but
		/// just control when the invokes are executed (no actual parallelization!)
		/// </summary>
		void pumpInvokes();
	}
}
