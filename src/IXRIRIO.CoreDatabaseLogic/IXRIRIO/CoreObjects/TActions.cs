using System;
using System.Collections.Generic;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// An operation an action method cannot do itself (e.g. "showmessagebox"); the delay method invoker carries it out,
  /// marks it completed, stores its results and calls the action again with the list.
  /// </summary>
  public interface IDelayedOperation
  {
    string operationName { get; }
    object[] operationArguments { get; }
    bool isCompleted { get; set; }
    object[] results { get; set; }
  }

  /// <summary>
  /// Result of an action method: the outcome, the delayed operations still to be done (when Delayed) and how many of
  /// the handed-in delayed operations the action consumed.
  /// </summary>
  public interface IActionResult
  {
    TResult result { get; }
    IList<IDelayedOperation> delayedPropertyStore { get; }
    int processedDelayedOperationsCount { get; }
  }

  /// <summary>
  /// Result of an edit action; editObject is the editor to show (null when the edit is done).
  /// </summary>
  public interface IEditActionResult : IActionResult
  {
    object editObject { get; }
  }

  /// <summary>
  /// Calls action methods, handling delayed results the way the host can.
  /// </summary>
  public interface IDelayMethodInvoker
  {
    bool invokeActionMethod(Func<IList<IDelayedOperation>, IActionResult> a_method);
    bool invokeActionMethod(Func<int, IList<IDelayedOperation>, IActionResult> a_method, int a_nIndex);
    bool invokeActionMethod(Func<IList<IBaseParameter>, IList<IDelayedOperation>, IActionResult> a_method, IList<IBaseParameter> a_paramList);
    IEditActionResult invokeEditActionMethod(Func<IBaseTreeNode, IList<IDelayedOperation>, IEditActionResult> a_method, IBaseTreeNode a_ParameterTreeNode);
    bool invokeVersionConversionMethod(Func<int, int, IList<IDelayedOperation>, IActionResult> a_method, int a_nFrom, int a_nTo);
  }

  /// <summary>
  /// A finished action: true gives OK, false gives Failure. Nothing delayed, nothing consumed.
  /// </summary>
  public class CSimpleActionResult : IActionResult
  {
    private readonly TResult m_result;
    private readonly List<IDelayedOperation> m_delayedPropertyStore = new List<IDelayedOperation>();

    public CSimpleActionResult(bool a_bOk)
    {
      m_result = a_bOk ? TResult.OK : TResult.Failure;
    }

    public TResult result { get { return m_result; } }
    public IList<IDelayedOperation> delayedPropertyStore { get { return m_delayedPropertyStore; } }
    public int processedDelayedOperationsCount { get { return 0; } }

    public static implicit operator CSimpleActionResult(bool a_bOk)
    {
      return new CSimpleActionResult(a_bOk);
    }
  }

  /// <summary>
  /// A finished edit action; editObject (settable) is the editor the host shows; result is OK unless set (Failure: not edited).
  /// </summary>
  public class CSimpleEditActionResult : IEditActionResult
  {
    private readonly List<IDelayedOperation> m_delayedPropertyStore = new List<IDelayedOperation>();

    public TResult result { get; set; } = TResult.OK;
    public IList<IDelayedOperation> delayedPropertyStore { get { return m_delayedPropertyStore; } }
    public int processedDelayedOperationsCount { get { return 0; } }
    public object editObject { get; set; }
  }

  /// <summary>
  /// Result of an action that may have to wait for delayed operations.
  /// ok(n): done, n delayed operations consumed; abort(): stopped; or Delayed with the operations to do first.
  /// </summary>
  public class CDelayedActionResult : IActionResult
  {
    private readonly TResult m_result;
    private readonly IList<IDelayedOperation> m_delayedPropertyStore;
    private readonly int m_nProcessedDelayedOperationsCount;

    public CDelayedActionResult(TResult a_result, IList<IDelayedOperation> a_delayedPropertyStore, int a_nProcessedDelayedOperationsCount)
    {
      m_result = a_result;
      m_delayedPropertyStore = a_delayedPropertyStore ?? new List<IDelayedOperation>();
      m_nProcessedDelayedOperationsCount = a_nProcessedDelayedOperationsCount;
    }

    public static CDelayedActionResult ok(int a_nProcessedDelayedOperationsCount)
    {
      return new CDelayedActionResult(TResult.OK, null, a_nProcessedDelayedOperationsCount);
    }

    public static CDelayedActionResult abort()
    {
      return new CDelayedActionResult(TResult.Failure, null, 0);
    }

    public TResult result { get { return m_result; } }
    public IList<IDelayedOperation> delayedPropertyStore { get { return m_delayedPropertyStore; } }
    public int processedDelayedOperationsCount { get { return m_nProcessedDelayedOperationsCount; } }
  }

  /// <summary>
  /// A delayed operation by name and arguments; delayState is what the action keeps to know, when it is called again,
  /// which question the results answer (null when none).
  /// </summary>
  public class CDelayedOperationDesc : IDelayedOperation
  {
    public CDelayedOperationDesc(string a_strOperationName, object[] a_operationArguments, object a_delayState = null)
    {
      operationName = a_strOperationName;
      operationArguments = a_operationArguments;
      delayState = a_delayState;
    }

    public string operationName { get; private set; }
    public object[] operationArguments { get; private set; }
    public bool isCompleted { get; set; }
    public object[] results { get; set; }
    public object delayState { get; set; }
  }
}
