using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// Invoker for handling method invocations with delayed operations.
    /// </summary>
    internal class CUdoDelayMethodInvoker : IDelayMethodInvoker
    {
        /// <summary>
        ///  Sets or gets the database.
        /// </summary>
        /// <value>
        /// The database.
        /// </value>
        public CUdoDatabase database { get; set; }

        /// <summary>
        /// Calls method by dynamic method which works for all types of delegates called
        /// by parameter.
        /// <para />
        /// Builds an object array with method arguments and the added delayed operations.
        /// <para />
        /// If the Action results is a delayed request, the method is called again
        /// to handle all delayed operations.
        /// </summary>
        /// <param name="a_method">The method.</param>
        /// <param name="a_args">The method args.</param>
        /// <returns> Result of the method call as IActionResult object.</returns>
        private IActionResult invokeDynamic(Delegate a_method, params object[] a_args)
        {
            // Calls the method repeatedly. After each DELAY result it carries out the user prompts
            // the method asked for, then calls again with the completed operations, until the
            // result is something other than DELAY.
            IActionResult result;
            IList<IDelayedOperation> delayedPropertyStore = new List<IDelayedOperation>();
            while (true)
            {
                // The operation list is always passed as the last argument. So every delegate
                // given here must take IList<IDelayedOperation> as its last parameter, or
                // DynamicInvoke fails.
                object[] objs = new object[a_args.Length + 1];
                a_args.CopyTo(objs, 0);
                objs[a_args.Length] = delayedPropertyStore;

                result = (IActionResult)a_method.DynamicInvoke(objs);
                if (result.result != TResult.DELAY)
                {
                    return result;
                }
                // The store returned by the method replaces the local one. Its completed
                // operations and their results are handed back on the next call.
                delayedPropertyStore = result.delayedPropertyStore;
                foreach (IDelayedOperation operation in delayedPropertyStore)
                {
                    // Operations already completed are skipped, so each prompt is shown only once
                    // across repeated calls.
                    if (!operation.isCompleted)
                    {
                        string operationName = operation.operationName;
                        switch (operationName)
                        {
                            case "showMessageBox":
                                // The arguments are fixed by position: caption or text strings at
                                // 0 to 2, then buttons, icon and default button. Any other layout
                                // fails at the casts.
                                ProviderMessageBoxResultEx messageBoxResult = database.messageBoxProvider.Show(
                                    (string)operation.operationArguments[0],
                                    (string)operation.operationArguments[1],
                                    (string)operation.operationArguments[2],
                                    (ProviderMessageBoxButtons)operation.operationArguments[3],
                                    (ProviderMessageBoxIcon)operation.operationArguments[4],
                                    (ProviderMessageBoxDefaultButton)operation.operationArguments[5]);
                                operation.isCompleted = true;
                                // The method reads the user's choice from results[0] when it is
                                // called again.
                                operation.results = new Object[] { messageBoxResult };
                                break;
                            default:
                                // Only message boxes are supported. Any other operation name ends
                                // the whole invocation with this exception.
                                throw new NotImplementedException("Delayed operation:" + operation.operationName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Invokes the action method.
        /// </summary>
        /// <param name="a_method">The method.</param>
        /// <returns> true if invocation result has succeeded,
        /// false if invocation is done or failed.</returns>
        public bool invokeActionMethod(Func<IList<IDelayedOperation>, IActionResult> a_method)
        {
            // Any result other than OK, including failure, gives false. DELAY never reaches this
            // point.
            return this.invokeDynamic(a_method).result == TResult.OK;
        }

        /// <summary>
        /// Invokes the action method.
        /// </summary>
        /// <param name="a_method">The method.</param>
        /// <param name="a_paramList">The parameter list.</param>
        /// <returns> true if invocation result has succeeded,
        /// false if invocation is done or failed.</returns>
        public bool invokeActionMethod(Func<IList<IBaseParameter>, IList<IDelayedOperation>, IActionResult> a_method, IList<IBaseParameter> a_paramList)
        {
            return this.invokeDynamic(a_method, a_paramList).result == TResult.OK;
        }

        /// <summary>
        /// Invokes the edit action method.
        /// </summary>
        /// <param name="a_method">The method.</param>
        /// <param name="a_ParameterTreeNode">The parameter tree node.</param>
        /// <returns> The result of the edit action.</returns>
        public IEditActionResult invokeEditActionMethod(Func<IBaseTreeNode, IList<IDelayedOperation>, IEditActionResult> a_method, IBaseTreeNode a_ParameterTreeNode)
        {
            // The cast relies on the edit delegate returning IEditActionResult from every call,
            // including the final one.
            return (IEditActionResult)this.invokeDynamic(a_method, a_ParameterTreeNode);
        }

        /// <summary>
        /// Invokes the version conversion method.
        /// </summary>
        /// <param name="a_method">The method.</param>
        /// <param name="a_nFrom">Starting Index of the conversion.</param>
        /// <param name="a_nTo">Ending index of the conversion.</param>
        /// <returns> true if invocation result has succeeded,
        /// false if invocation is done or failed.</returns>
        public bool invokeVersionConversionMethod(Func<int, int, IList<IDelayedOperation>, IActionResult> a_method, int a_nFrom, int a_nTo)
        {
            return this.invokeDynamic(a_method, a_nFrom, a_nTo).result == TResult.OK;
        }

        /// <summary>
        /// Invokes the action method.
        /// </summary>
        /// <param name="a_method">The method.</param>
        /// <param name="a_nIndex">The n index.</param>
        /// <returns> true if invocation result has succeeded,
        /// false if invocation is done or failed.</returns>
        public bool invokeActionMethod(Func<int, IList<IDelayedOperation>, IActionResult> a_method, int a_nIndex)
        {
            return invokeDynamic(a_method, a_nIndex).result == TResult.OK;
        }
    }
}
