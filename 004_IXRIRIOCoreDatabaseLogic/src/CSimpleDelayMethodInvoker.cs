using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>	A delay method invocator </summary>
    public class CSimpleDelayMethodInvoker : IDelayMethodInvoker
    {
        /// <summary>	Only a lame implementation. Convience functions not implemented.	 </summary>
        /// <param name="a_method">Function to run.</param>
        /// <returns>true if result</returns>
        public bool invokeActionMethod(Func<IList<IDelayedOperation>, IActionResult> a_method)
        {
            // An empty array is passed, so the method has no delayed operations to use. Failure
            // throws NotImplementedException instead of returning false.
            IActionResult result = a_method(new IDelayedOperation[0]);
            if (result.result == TResult.Failure) // no option to delay operations and no option to do other operation stuff
                throw new NotImplementedException();
            // Any result that is neither Failure nor Ok returns false here.
            return (result.result == TResult.Ok);
        }

        /// <summary>	Only a lame implementation. Convience functions not implemented.	 </summary>
        /// <param name="a_method">Function to run.</param>
        /// <param name="a_paramList">The parameter list</param>
        /// <returns>result.result == TResult.Ok</returns>
        public bool invokeActionMethod(Func<IList<IBaseParameter>, IList<IDelayedOperation>, IActionResult> a_method, IList<IBaseParameter> a_paramList)
        {
            // The parameter list is passed through unchanged; the Failure and Ok handling is the
            // same as the parameterless overload.
            IActionResult result = a_method(a_paramList, new IDelayedOperation[0]);
            if (result.result == TResult.Failure) // no option to delay operations and no option to do other operation stuff
                throw new NotImplementedException();
            return (result.result == TResult.Ok);
        }

        /// <summary>	Only a lame implementation. Convience functions not implemented.	 </summary>
        /// <param name="a_method">			The method.</param>
        /// <param name="a_ParameterTreeNode">The tree node passed to the method.</param>
        /// <returns>The result of the method.</returns>
        public IEditActionResult invokeEditActionMethod(Func<IBaseTreeNode, IList<IDelayedOperation>, IEditActionResult> a_method, IBaseTreeNode a_ParameterTreeNode)
        {
            // Unlike the other overloads, this returns the whole result object. Only Failure is
            // turned into an exception.
            IEditActionResult result = a_method(a_ParameterTreeNode, new IDelayedOperation[0]);
            if (result.result == TResult.Failure) // no option to delay operations and no option to do other operation stuff
                throw new NotImplementedException();
            return result;
        }


        /// <summary>	Only a lame implementation. Convience functions not implemented.	 </summary>
        /// <param name="a_method">Function to run</param>
        /// <param name="a_nFrom">		from version</param>
        /// <param name="a_nTo">		to version</param>
        /// <returns>result.result == TResult.Ok</returns>
        public bool invokeVersionConversionMethod(Func<int, int, IList<IDelayedOperation>, IActionResult> a_method, int a_nFrom, int a_nTo)
        {
            // The from and to versions are passed unchecked; Failure throws and anything other
            // than Ok returns false.
            IActionResult result = a_method(a_nFrom, a_nTo, new IDelayedOperation[0]);
            if (result.result == TResult.Failure) // no option to delay operations and no option to do other operation stuff
                throw new NotImplementedException();
            return (result.result == TResult.Ok);
        }

        /// <summary>	Only a lame implementation. Convience functions not implemented.	 </summary>
        /// <param name="a_method">		Function to run	</param>
        /// <param name="a_nIndex">		index of the action to run.</param>
        /// <returns>result.result == TResult.Ok</returns>
        public bool invokeActionMethod(Func<int, IList<IDelayedOperation>, IActionResult> a_method, int a_nIndex)
        {
            // The index is passed through unchecked; Failure throws and anything other than Ok
            // returns false.
            IActionResult result = a_method(a_nIndex, new IDelayedOperation[0]);
            if (result.result == TResult.Failure) // no option to delay operations and no option to do other operation stuff
                throw new NotImplementedException();
            return (result.result == TResult.Ok);
        }
    }
}
