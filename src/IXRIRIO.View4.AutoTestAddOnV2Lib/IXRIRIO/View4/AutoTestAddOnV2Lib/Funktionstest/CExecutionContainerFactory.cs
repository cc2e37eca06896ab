/*
 * Picks the execution container type for a test definition: a control test gets a control
 * container, which builds its own children through this same method, and an instruction gets a
 * test container; any other type, or null, raises InvalidCastException.
 */
using System;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
  public class CExecutionContainerFactory
  {
    public static CExecutionContainerBase CreateInstance(CTestExecutionControlUnit a_TestExecutionControlUnit, CTestBase a_test, int a_nTestNumber, int a_nRepetitionCount, CExecutionContainerControl a_parent = null)
    {
      CExecutionContainerBase retval;

      if (a_test is CTestControl)
      {
        retval = new CExecutionContainerControl(a_TestExecutionControlUnit, (CTestControl)a_test, a_nTestNumber, a_nRepetitionCount, a_parent);
      }
      else if (a_test is CTestInstruction)
      {
        retval = new CExecutionContainerTest(a_TestExecutionControlUnit, (CTestInstruction)a_test, a_nTestNumber, a_nRepetitionCount, a_parent);
      }
      else
      {
        // The null-conditional keeps the message buildable when a_test is null.
        throw new InvalidCastException("Unknown test type for passed test instruction: " + a_test?.FileName);
      }

      return retval;
    }
  }
}
