/*
 * Calls an action method repeatedly until it stops returning WAITING, fulfilling the delayed
 * operations it queued between calls. Each public entry point passes its delegate and arguments to
 * invokeDynamic, which appends the operation list as the last argument. Message-box requests are
 * answered through the owning database's provider, and any other operation name goes to an
 * overridable handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisLogic.Database
{
  internal class CTrovisDelayMethodInvoker : IDelayMethodInvoker
  {
    /// <summary>
    /// Set by CTrovisDatabase when it constructs this invoker. Its messageBoxProvider is
    /// dereferenced whenever a showmessagebox operation is processed.
    /// </summary>
    public CTrovisDatabase database { get; set; }

    /// <summary>
    /// Default handling for any operation other than a message box: throws, which ends the
    /// invocation loop.
    /// </summary>
    protected virtual void executeDelayedOperationAction(string a_delayedOperationName)
    {
      throw new NotSupportedException("The delayed operation '" + a_delayedOperationName + "' is not supported!");
    }


    [DebuggerStepThrough]
    public bool invokeActionMethod(Func<IList<IDelayedOperation>,IActionResult> a_method)
    {
      return invokeDynamic(a_method).result == TResult.OK;
    }

    [DebuggerStepThrough]
    public bool invokeActionMethod(Func<int,IList<IDelayedOperation>,IActionResult> a_method,int a_nIndex)
    {
      return invokeDynamic(a_method,a_nIndex).result == TResult.OK;
    }

    [DebuggerStepThrough]
    public bool invokeActionMethod(Func<IList<IBaseParameter>,IList<IDelayedOperation>,IActionResult> a_method,IList<IBaseParameter> a_paramList)
    {
      return invokeDynamic(a_method,a_paramList).result == TResult.OK;
    }


    /// <summary>
    /// The first call gets an empty list. Later calls get the list the method returned, with
    /// results filled in, so the method can read the answers. The loop exits only on a non-WAITING
    /// result or an exception. Exceptions thrown inside the method arrive wrapped in
    /// TargetInvocationException by DynamicInvoke.
    /// </summary>
    private IActionResult invokeDynamic(Delegate a_method,params object[] a_args)
    {
      IList<IDelayedOperation> delayedStore = new List<IDelayedOperation>();

      while(true)
      {

        object[] args = new object[a_args.Length + 1];
        a_args.CopyTo(args,0);
        args[a_args.Length] = delayedStore;

        IActionResult result = (IActionResult)a_method.DynamicInvoke(args);

        if(result.result != TResult.WAITING) return result;

        delayedStore = result.delayedPropertyStore;

        foreach(IDelayedOperation operation in delayedStore)
        {
          if(operation.isCompleted == false)
          {
            string operationName = operation.operationName.ToLowerInvariant();
            if(operationName == "showmessagebox")
            {
              // Arguments are read by position: three strings, then buttons, icon and default
              // button.
              ProviderMessageBoxResultEx res = database.messageBoxProvider.Show((string)operation.operationArguments[0],(string)operation.operationArguments[1],(string)operation.operationArguments[2],(ProviderMessageBoxButtons)operation.operationArguments[3],(ProviderMessageBoxIcon)operation.operationArguments[4],(ProviderMessageBoxDefaultButton)operation.operationArguments[5]);
              operation.isCompleted = true;
              operation.results = new object[] { res };
            }
            else
            {
              executeDelayedOperationAction(operation.operationName);
            }
          }

        }

      }

    }

    [DebuggerStepThrough]
    public IEditActionResult invokeEditActionMethod(Func<IBaseTreeNode,IList<IDelayedOperation>,IEditActionResult> a_method,IBaseTreeNode a_ParameterTreeNode)
    {
      // The delegate's return type ensures the result is an IEditActionResult, so the cast holds.
      return (IEditActionResult)invokeDynamic(a_method,a_ParameterTreeNode);
    }

    [DebuggerStepThrough]
    public bool invokeVersionConversionMethod(Func<int,int,IList<IDelayedOperation>,IActionResult> a_method,int a_nFrom,int a_nTo)
    {
      return invokeDynamic(a_method,a_nFrom,a_nTo).result == TResult.OK;
    }


  }
}
