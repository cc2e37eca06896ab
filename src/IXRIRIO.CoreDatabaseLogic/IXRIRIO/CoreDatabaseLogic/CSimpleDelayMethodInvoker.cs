using System;
using System.Linq;

using IXRIRIO.CoreObjects;

using System.Collections.Generic;




namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// Calls back the functions provided to it. Works inline only;
	/// a delayed result is not supported.
	/// </summary>
	public class CSimpleDelayMethodInvoker : IDelayMethodInvoker
	{
		/// <summary>
		/// Invokes action method (like process variable set or algorithm execute).
		/// </summary>
		/// <param name="a_method">Method to invoke.</param>
		/// <returns>true if the method executed successful or false on error.</returns>
		public bool invokeActionMethod(Func<IList<IDelayedOperation>, IActionResult> a_method)
		{
			// An empty array is passed, so the method cannot queue deferred operations; everything
			// runs inline.
			IActionResult ret_actionResult = a_method.Invoke(new IDelayedOperation[0]);

			// A delayed result cannot be carried on here, so it is reported by throwing rather
			// than by returning false.
			if (ret_actionResult.result == TResult.Delayed)
				throw new NotImplementedException();

			// Any result other than OK and Delayed gives false.
			return (ret_actionResult.result == TResult.OK);
		}//invokeActionMethod


		/// <summary>
		/// Invokes action method (like process variable set or algorithm execute) with call parameters.
		/// </summary>
		/// <param name="a_method">Method to invoke.</param>
		/// <param name="a_paramList">List of parameters for function call.</param>
		/// <returns>true if the method executed successful or false on error.</returns>
		public bool invokeActionMethod(Func<IList<IBaseParameter>, IList<IDelayedOperation>, IActionResult> a_method, IList<IBaseParameter> a_paramList)
		{
			IActionResult ret_actionResult = a_method.Invoke(a_paramList, new IDelayedOperation[0]);
			

			if (ret_actionResult.result == TResult.Delayed)
				throw new NotImplementedException();

			return (ret_actionResult.result == TResult.OK);
		}//invokeActionMethod


		/// <summary>
		/// Invokes action method (like process variable set or algorithm execute) with call parameters.
		/// </summary>
		/// <param name="a_method">Method to invoke.</param>
		/// <param name="a_ParameterTreeNode">ParameterTreeNode</param>
		/// <returns>The result of the edit action.</returns>
		public IEditActionResult invokeEditActionMethod(Func<IBaseTreeNode, IList<IDelayedOperation>, IEditActionResult> a_method, IBaseTreeNode a_ParameterTreeNode)
		{
			IEditActionResult ret_actionResult = a_method.Invoke(a_ParameterTreeNode, new IDelayedOperation[0]);
			
			if (ret_actionResult.result == TResult.Delayed)
				throw new NotImplementedException();

			// The full result goes back to the caller instead of a bool, so other results are left
			// to the caller to judge.
			return ret_actionResult;
		}//invokeEditActionMethod
		

		/// <summary>
		/// Invokes version converter method.
		/// </summary>
		/// <param name="a_method">Method to invoke.</param>
		/// <param name="a_nFrom">from version</param>
		///	<param name="a_nTo">to version</param>
		/// <returns>true if the method executed successful or false on error.</returns>
		public bool invokeVersionConversionMethod(Func<int, int, IList<IDelayedOperation>, IActionResult> a_method, int a_nFrom, int a_nTo)
		{
			IActionResult ret_actionResult = a_method.Invoke(a_nFrom, a_nTo, new IDelayedOperation[0]);

			if (ret_actionResult.result == TResult.Delayed)
				throw new NotImplementedException();

			return (ret_actionResult.result == TResult.OK);
		}//invokeVersionConversionMethod
		
		
		/// <summary>
		/// Invokes array action method (like process variable set in array or algorithm array execute).
		/// </summary>
		/// <param name="a_method">Method to invoke.</param>
		/// <param name="a_nIndex">Row of array update.</param>
		/// <returns>true if the method executed successful or false on error.</returns>
		public bool invokeActionMethod(Func<int, IList<IDelayedOperation>, IActionResult> a_method, int a_nIndex)
		{
			IActionResult ret_actionResult = a_method.Invoke(a_nIndex, new IDelayedOperation[0]);

			if (ret_actionResult.result == TResult.Delayed)
				throw new NotImplementedException();

			return (ret_actionResult.result == TResult.OK);
		}//invokeActionMethod
	}//class CSimpleDelayMethodInvoker
}//namespace IXRIRIO.CoreDatabaseLogic
