/*
 * Runs a control test as one node in a tree of execution containers. It builds one child per
 * repetition of each item in the test definition through CExecutionContainerFactory, runs the
 * children in turn, and folds their statuses into its own. Status changes travel upward, because
 * updateStatus on each node ends by calling it on its parent. Test numbers and skip flags travel
 * downward through the property setters. SaveLogs writes a table listing each child's save file,
 * while LoadLogs rebuilds only the node itself from saved data, without children.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Extensions;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
  public class CExecutionContainerControl : CExecutionContainerBase
  {
    #region Properties

    public override bool SkipTest
    {
      get { return m_SkipTest; }
      set
      {
        if (value != m_SkipTest)
        {
          m_SkipTest = value;

          // The new flag is pushed to the children only when every child held the old value, so
          // they were all alike; with mixed children each keeps its own flag. An empty list passes
          // the check and nothing changes.
          if (m_ExecutionContainers.All(e => e.SkipTest == !m_SkipTest))
          {
            foreach (CExecutionContainerBase container in m_ExecutionContainers)
              container.SkipTest = value;
          }

          OnPropertyChanged(nameof(SkipTest));
        }
      }
    }

    public override int TestNumber
    {
      get { return m_nTestNumber; }

      set
      {
        if (m_nTestNumber != value)
        {
          m_nTestNumber = value;

          // Children get consecutive numbers after this node, one per child container including
          // each repetition: number 5 with three children gives 6, 7, 8. A child that is itself a
          // control container renumbers its own children the same way.
          int iterNumber = m_nTestNumber + 1;

          foreach (CExecutionContainerBase executionContainer in m_ExecutionContainers)
          {
            executionContainer.TestNumber = iterNumber;
            iterNumber++;
          }

          OnPropertyChanged(nameof(TestNumber));
        }
      }
    }

    /// <summary>
    /// Returns a fresh copy, so adding to or clearing the returned list leaves the children
    /// untouched, and callers can iterate it while the collection changes.
    /// </summary>
    public List<CExecutionContainerBase> ExecutionContainers => m_ExecutionContainers.ToList();

    /// <summary>
    /// Null while no child is current, for example on a node with no children.
    /// </summary>
    public override CExecutionParameterBase CurrentExecutionParameter => CurrentExecutionContainer?.CurrentExecutionParameter;

    public CExecutionContainerBase CurrentExecutionContainer { get; private set; }

    /// <summary>
    /// Counts only children in Error; a nested control container reporting SomeError is not
    /// counted.
    /// </summary>
    public int FailedChildrenCount => m_ExecutionContainers.Count(e => e.ExecutionStatus == EExecutionStatus.Error);

    public int Progress => m_ExecutionContainers.Count(e => e.HasFinished);

    public int TestInstructionCount => m_ExecutionContainers.Count(e => e.TestData is CTestInstruction);

    public CTestControl Test => (CTestControl)m_Test;
    public override int TestCount
    {
      get
      {
        // Sums TestCount over the children, which recurses through nested control containers.
        return ExecutionContainers.Aggregate(0, (count, container) => count += container.TestCount);
      }
    }

    #endregion

    #region Members

    private ObservableCollection<CExecutionContainerBase> m_ExecutionContainers = new ObservableCollection<CExecutionContainerBase>();

    #endregion

    public CExecutionContainerControl(CTestExecutionControlUnit a_TestExecutionControlUnit, CTestControl a_test,
                                      int a_nTestNumber, int a_nRepetitionCount, CExecutionContainerControl a_parent,
                                      bool a_skipChildrenLoad = false) :
      base(a_TestExecutionControlUnit, a_test, a_nTestNumber, a_nRepetitionCount, a_parent)
    {
      // Each test item advances the number by one, and all repetitions of that item share it, told
      // apart by rep: from number 3, an item with two repetitions yields children (4, rep 0) and
      // (4, rep 1), and the next item yields (5, rep 0).
      var sequenceNumber = m_nTestNumber;

      // LoadLogs passes true, so the node is created without the change handler and without
      // children, and CurrentExecutionContainer stays null.
      if (a_skipChildrenLoad)
        return;

      m_ExecutionContainers.CollectionChanged += M_ExecutionContainers_CollectionChanged;

      foreach (CTestControl.CItemTest currentTestItem in a_test.ListTests)
      {
        sequenceNumber++;

        for (int rep = 0; rep < currentTestItem.TestRepetition; rep++)
        {
          CExecutionContainerBase executionContainer = CExecutionContainerFactory.CreateInstance(m_TestExecutionControlUnit, currentTestItem.Child,
                                                                                                 sequenceNumber, rep, this);
          m_ExecutionContainers.Add(executionContainer);
        }
      }

      // Null when the test lists no items, or only items with zero repetitions.
      CurrentExecutionContainer = m_ExecutionContainers.FirstOrDefault();
    }

    private void M_ExecutionContainers_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      var newItems = e.NewItems;
      var oldItems = e.OldItems;
    }

    public override bool UpdateTestData(CTestBase newTestData, CTestBase oldTestData)
    {
      var test = newTestData as CTestControl;
      var oldTest = oldTestData as CTestControl;

      // Anything other than two control tests is rejected with false before any state is touched.
      if ((test == null) || (oldTest == null))
        return false;

      // The handler is moved from the old test to the new one before disposal, so the disposed
      // object no longer calls back into this node.
      m_Test.OnDataChanged -= M_Test_OnDataChanged;

      m_Test.Dispose();

      m_Test = newTestData;

      m_Test.OnDataChanged += M_Test_OnDataChanged;

      // With no parent numbering starts from 0, otherwise from the parent's number plus one; the
      // loop increments before the first item, so with a parent numbered 5 the first item gets 7.
      int sequenceNumber = Parent?.TestNumber + 1 ?? 0;

      // The old children are dropped and rebuilt from the new definition with the same per-item
      // numbering as the constructor.
      m_ExecutionContainers.Clear();

      foreach (CTestControl.CItemTest currentTestItem in test.ListTests)
      {
        sequenceNumber++;

        for (int rep = 0; rep < currentTestItem.TestRepetition; rep++)
        {
          CExecutionContainerBase executionContainer = CExecutionContainerFactory.CreateInstance(m_TestExecutionControlUnit, currentTestItem.Child,
                                                                                                 sequenceNumber, rep, this);
          m_ExecutionContainers.Add(executionContainer);
        }
      }

      return true;
    }


    public override void SaveLogs(CExecutionLogSaveManager a_SaveManager, string a_filename, bool a_includeTestData,
                                  CountdownEvent a_CountdownEvent = null)
    {
      if (a_includeTestData)
      {
        // Each test item is paired with the first child container of its repetitions, following the
        // order in which the children were built.
        int containerIndex = 0;
        foreach (CTestControl.CItemTest currentTestItem in Test.ListTests)
        {
          // containerIndex advances by each item's repetition count, so with items of 2 and 1
          // repetitions the first maps to child 0 and the second to child 2; an item with zero
          // repetitions gets no child and leaves the index unchanged.
          var container = currentTestItem != null && currentTestItem.TestRepetition > 0
            ? ExecutionContainers.ElementAtOrDefault(containerIndex)
            : null;
          if (currentTestItem != null)
            containerIndex += (int)currentTestItem.TestRepetition;

          if (container != null && currentTestItem != null)
          {
            // Only the file name part, without directory, is stored under the item's key,
            // replacing any earlier entry.
            var filename = Path.GetFileName(a_SaveManager.GetFilename(container));

            if (Test.DicTestFilesOverwrite.ContainsKey(currentTestItem.KeyNameTestFile))
              Test.DicTestFilesOverwrite[currentTestItem.KeyNameTestFile] = filename;
            else
              Test.DicTestFilesOverwrite.Add(currentTestItem.KeyNameTestFile, filename);
          }
        }
      }

      var ds = makeExecutionContainerSaveFileBase(a_includeTestData);

      var dtChildren = new CTurboDataTable("ContainerChildTests");
      dtChildren.addColumn("Order");
      dtChildren.addColumn("ContainerType");
      dtChildren.addColumn("Filename");

      // Any ContainerChildTests table already in the dataset from the base class is replaced, so
      // each save holds exactly one fresh listing.
      if (ds.getTable("ContainerChildTests") != null)
        ds.removeTable("ContainerChildTests");

      ds.addTable(dtChildren);

      uint executionOrder = 0;

      // One row per child in execution order, with Order counted from 0.
      foreach (CExecutionContainerBase container in ExecutionContainers)
      {
        // With test data included the bare file name is written, otherwise the full name the save
        // manager returns.
        var relativeFilename = a_includeTestData
          ? Path.GetFileName(a_SaveManager.GetFilename(container))
          : a_SaveManager.GetFilename(container);
        dtChildren.addRow([executionOrder.ToString(), container.GetType().Name, relativeFilename]);

        executionOrder++;
      }

      // With a countdown event the save is started in the background and handed the event; without
      // one it is done before this method returns.
      if (a_CountdownEvent != null)
        beginSaveFileBackground(a_filename, ds, a_CountdownEvent);
      else
        saveBlocking(a_filename, ds);
    }

    public static CExecutionContainerControl LoadLogs(string a_filename, CTurboDataSet ds,
                                                      CExecutionContainerHeader header, bool a_includeTestData,
                                                      CTestExecutionControlUnit a_TestExecutionControlUnit,
                                                      CExecutionContainerControl a_parent)
    {
      // Null when the base container data cannot be read from ds, and the caller then gets null as
      // well.
      var containerDataBase = CExecutionContainerBase.CExecutionContainerDataBase.Load(ds);

      if (containerDataBase == null)
        return null;

      (CTestBase test, CTestLoader.LoadError state) = (null, null);

      // With test data included, the test definition is read from the log file itself; otherwise
      // from the folder and file named in the header, where missing parts count as empty and a
      // nonexistent file yields null.
      if (a_includeTestData)
      {
        (test, state) = CTestBase.CreateFromFile(a_filename);
      }
      else
      {
        var testFilename = Path.Combine(header.AutoTestFolder ?? "", header.AutoTestFile ?? "");

        if (!File.Exists(testFilename))
          return null;

        (test, state) = CTestBase.CreateFromFile(testFilename);
      }

      // Only the Exception load state rejects the test; other states carry on.
      if (state.State == CTestLoader.LoadError.States.Exception)
        return null;

      // Built with skipChildrenLoad, so no children are created from the definition; a missing
      // test number becomes -1 and a missing repetition index 0, and the stored base data is
      // applied afterwards.
      CExecutionContainerControl executionContainerControl = new CExecutionContainerControl(
        a_TestExecutionControlUnit, (CTestControl)test, containerDataBase.TestNumber ?? -1,
        containerDataBase.RepetitionIndex ?? 0, a_parent, a_skipChildrenLoad: true);

      executionContainerControl.ApplyContainerBaseData(containerDataBase);

      return executionContainerControl;
    }

    public override void ClearResults(bool a_ClearChildren = true)
    {
      base.ClearResults(a_ClearChildren);

      // Children are cleared with their own default argument, so nested control containers, whose
      // default is true, clear their whole subtrees.
      if (a_ClearChildren)
      {
        foreach (CExecutionContainerBase container in m_ExecutionContainers)
          container.ClearResults();
      }
    }

    public override EExecutionStatus Execute()
    {
      // A skipped node finishes at once without running or pausing, and its status is set to
      // Skipped, which makes the parent chain recalculate.
      if (SkipTest)
      {
        ExecutionStatus = EExecutionStatus.Skipped;
        HasFinished = true;
        return m_status;
      }

      // When the control unit says not to run this node, its current status is returned unchanged,
      // without setting HasFinished or timestamps.
      if (!m_TestExecutionControlUnit.TestShouldBeExecuted(this))
        return m_status;

      m_TestExecutionControlUnit.CurrentExecutionContainer = this;

      // A breakpoint pauses the whole run and blocks in WaitIfPaused; BreakPointActive is true
      // only during that wait.
      if (BreakPointSet)
      {
        BreakPointActive = true;
        TestExecutionControlUnit.PauseTests();
        WaitIfPaused(EControlUnitRunningStatus.Paused);
        BreakPointActive = false;
      }

      TestStartDateTime = DateTime.Now;

      foreach (CExecutionContainerBase container in m_ExecutionContainers.LoopMutable(new CExecutionContainerBaseComparer()))
      {
        if (m_TestExecutionControlUnit.TestShouldBeExecuted(container))
        {
          // Both the control unit and this node point at the running child, so
          // CurrentExecutionParameter follows it.
          m_TestExecutionControlUnit.CurrentExecutionContainer = container;
          CurrentExecutionContainer = container;

          container.Execute();

          m_TestExecutionControlUnit.OnFinishTest(container);

          // Pausing takes effect between children, after each child has been reported finished.
          WaitIfPaused(EControlUnitRunningStatus.Paused);

          // Stops when the child's header or this node's header asks to stop on error and that
          // status is at or above SomeError in the enum order; this node's status here still comes
          // from the previous updateStatus, because it is recomputed only on the next line.
          var stop = (container.TestData.Header.StopOnError && container.ExecutionStatus >= EExecutionStatus.SomeError)
                      || (this.TestData.Header.StopOnError && this.ExecutionStatus >= EExecutionStatus.SomeError);

          updateStatus();

          // Cancellation and stopping both skip the remaining children, but the end time and
          // HasFinished are still set below.
          if (m_TestExecutionControlUnit.TestIsCancelled || stop)
            break;
        }
      }

      TestEndDateTime = DateTime.Now;

      HasFinished = true;

      return m_status;
    }

    public void updateStatus()
    {
      // Rules are checked in order and the first match wins: all children at one level give that
      // level, and any child at that level or its Some form gives the Some form, going from errors
      // through warnings, success with errors and cancelled to success. Children Success and
      // Warning give SomeWarning, Success and Skipped give SomeSuccess, and only Skipped children
      // give Unknown.
      var list = m_ExecutionContainers.Select(e => e.ExecutionStatus).ToList();

      if (m_ExecutionContainers.Count == 0)
      {
        ExecutionStatus = EExecutionStatus.NoState;
      }
      else  if (m_ExecutionContainers.All(e => e.ExecutionStatus == EExecutionStatus.Error))
      {
        ExecutionStatus = EExecutionStatus.Error;
      }
      else if (m_ExecutionContainers.Any(e => e.ExecutionStatus == EExecutionStatus.Error || e.ExecutionStatus == EExecutionStatus.SomeError))
      {
        ExecutionStatus = EExecutionStatus.SomeError;
      }
      else if (m_ExecutionContainers.All(e => e.ExecutionStatus == EExecutionStatus.Warning))
      {
        ExecutionStatus = EExecutionStatus.Warning;
      }
      else if (m_ExecutionContainers.Any(e => e.ExecutionStatus == EExecutionStatus.Warning || e.ExecutionStatus == EExecutionStatus.SomeWarning))
      {
        ExecutionStatus = EExecutionStatus.SomeWarning;
      }
      else if (m_ExecutionContainers.All(e => e.ExecutionStatus == EExecutionStatus.SuccessWithErrors))
      {
        ExecutionStatus = EExecutionStatus.SuccessWithErrors;
      }
      else if (m_ExecutionContainers.Any(e => e.ExecutionStatus == EExecutionStatus.SuccessWithErrors || e.ExecutionStatus == EExecutionStatus.SomeSuccessWithErrors))
      {
        ExecutionStatus = EExecutionStatus.SomeSuccessWithErrors;
      }
      else if (m_ExecutionContainers.All(e => e.ExecutionStatus == EExecutionStatus.Cancelled))
      {
        ExecutionStatus = EExecutionStatus.Cancelled;
      }
      else if (m_ExecutionContainers.Any(e => e.ExecutionStatus == EExecutionStatus.Cancelled || e.ExecutionStatus == EExecutionStatus.SomeCancelled))
      {
        ExecutionStatus = EExecutionStatus.SomeCancelled;
      }
      else if (m_ExecutionContainers.All(e => e.ExecutionStatus == EExecutionStatus.Success))
      {
        ExecutionStatus = EExecutionStatus.Success;
      }
      else if (m_ExecutionContainers.Any(e => e.ExecutionStatus == EExecutionStatus.Success || e.ExecutionStatus == EExecutionStatus.SomeSuccess))
      {
        ExecutionStatus = EExecutionStatus.SomeSuccess;
      }
      else if (m_ExecutionContainers.Any(e => e.ExecutionStatus == EExecutionStatus.NotRun))
      {
        ExecutionStatus = EExecutionStatus.NotRun;
      }
      else if (m_ExecutionContainers.All(e => e.ExecutionStatus == EExecutionStatus.NoState))
      {
        ExecutionStatus = EExecutionStatus.NoState;
      }
      else
      {
        ExecutionStatus = EExecutionStatus.Unknown;
      }

      OnPropertyChanged(nameof(FailedChildrenCount));
      OnPropertyChanged(nameof(Progress));

      // The recalculation goes on up the parent chain, so each ancestor is refreshed up to the
      // root.
      m_Parent?.updateStatus();
    }

    #region Object overrides

    public override string ToString()
    {
      return "Control - " + IdentTestExt + " => " + Name;
    }

    public override void Dispose()
    {
      ExecutionContainers.Clear();
      Test.ListTests.Clear();

      base.Dispose();
    }

    #endregion

    #region Nested Classes

    /// <summary>
    /// The Description attributes match the table and column names that SaveLogs writes.
    /// </summary>
    [Description("Tab=ContainerChildTests")]
    public record CExecutionContainerControlData
    {
      [Description("Col=Order")]
      public int? Order { get; set; }

      [Description("Col=ContainerType")]
      public string ContainerType { get; set; }

      [Description("Col=Filename")]
      public string Filename { get; set; }

      public static List<CExecutionContainerControlData> Load(CTurboDataSet ds)
      {
        var dtDataChildren = ds.getTable("ContainerChildTests");
        List<CExecutionContainerControlData> data = null;

        // Returns null for a missing or empty table; rows that fail to read are skipped, so the
        // list can be shorter than the row count.
        if (dtDataChildren != null && dtDataChildren.rowCount > 0)
        {
          data = new List<CExecutionContainerControlData>(dtDataChildren.rowCount);

          for (int i = 0; i < dtDataChildren.rowCount; i++)
          {
            CExecutionContainerControlData child = new CExecutionContainerControlData();

            if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, child, dtDataChildren))
            {
              data.Add(child);
            }
          }

          return data;
        }

        return null;
      }
    }

    #endregion
  }
}
