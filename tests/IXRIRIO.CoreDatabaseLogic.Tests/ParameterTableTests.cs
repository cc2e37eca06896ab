using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using Xunit;

namespace IXRIRIO.CoreDatabaseLogic.Tests
{
  public class ParameterTableTests
  {
    [Fact]
    public void ValueComboAndStringParametersLoadDefaultsAndRefuseOutOfRangeValues()
    {
      CSampleDatabase db = new CSampleDatabase();
      IDictionary<int, IBaseParameter> p = db.currentParameterTable.parameters;
      IBaseParameter setpoint = p[CSampleDatabase.ID_SETPOINT], mode = p[CSampleDatabase.ID_MODE], tag = p[CSampleDatabase.ID_TAG];

      // defaults, processed with the parameter's format / the user table
      Assert.Equal(20.0, setpoint.doubleValue);
      Assert.Equal("20.0", setpoint.getProcessed());
      Assert.Equal("Manual", mode.getProcessed());
      Assert.Equal("ABC", tag.Value);
      Assert.False(setpoint.invalidFlag || mode.invalidFlag || tag.invalidFlag);
      Assert.Equal((TParameterFlags)104, setpoint.parameterFlags);   // a forced default load is the new baseline: not Modified

      // out of range: the value is kept to be shown, but flagged invalid with the limit it broke
      setpoint.Value = "150";
      Assert.True(setpoint.modifiedFlag);
      Assert.True(setpoint.invalidFlag);
      Assert.True(setpoint.upperLimitFlag);
      setpoint.doubleValue = 50;
      Assert.False(setpoint.invalidFlag || setpoint.upperLimitFlag);

      mode.Value = "7";   // no row in the user table
      Assert.True(mode.invalidFlag);
      mode.Value = "2";
      Assert.False(mode.invalidFlag);
      Assert.Equal("Auto", mode.getProcessed());

      tag.Value = "AB-1";  // '-' is outside "A..Z0..9"
      Assert.True(tag.invalidFlag);
      tag.Value = "TOOLONG123"; // longer than 8
      Assert.True(tag.invalidFlag);
      tag.Value = "V12";
      Assert.False(tag.invalidFlag);
    }

    [Fact]
    public void BeforeChangedHandlerCanRefuseAValue()
    {
      CSampleDatabase db = new CSampleDatabase();
      IBaseParameter setpoint = db.currentParameterTable.parameters[CSampleDatabase.ID_SETPOINT];
      int nChanged = 0;
      setpoint.parameterValueChangedEvent += (s, e) => nChanged++;
      setpoint.beforeParameterValueChangedEvent += (s, e) => e.Cancel = true;

      setpoint.doubleValue = 42;

      Assert.Equal(20.0, setpoint.doubleValue);
      Assert.Equal(0, nChanged);
    }

    [Fact]
    public void RefusedTextKeepsTheNumberAndACoarseFactorStepsInWholeUnits()
    {
      CSampleDatabase db = new CSampleDatabase();
      IBaseParameter setpoint = db.currentParameterTable.parameters[CSampleDatabase.ID_SETPOINT];
      setpoint.beforeParameterValueChangedEvent += (s, e) => e.Cancel = true;

      setpoint.Value = "n/a";
      Assert.Equal(20.0, setpoint.doubleValue);

      // no edit format: the decimals follow the factor, and a factor of ten shows none
      CValuePar tenfold = new CValuePar((CBaseParameterTable)db.currentParameterTable) { defaultConstConversionFactor = 10, defaultConstFormatEditValue = "" };
      Assert.Equal(1.0, tenfold.stepWidth);
    }

    [Fact]
    public void ParameterLinkResolvesColumnAndValueOfTheLinkedParameter()
    {
      CSampleDatabase db = new CSampleDatabase();
      CParameterLinkLinkResolver unitLink = new CParameterLinkLinkResolver(CSampleDatabase.ID_SETPOINT, "Unit", db);
      CParameterLinkLinkResolver valueLink = new CParameterLinkLinkResolver(CSampleDatabase.ID_SETPOINT, "", db);
      CTreeLinkLinkResolver treeLink = new CTreeLinkLinkResolver(2, "proc", db);

      Assert.Equal("%", unitLink.getCurrentValue(-1));
      Assert.Equal(20, valueLink.getCurrentIntValue(-1));
      Assert.Same(db.currentParameterTable.parameters[CSampleDatabase.ID_SETPOINT], Assert.Single(valueLink.getITreeItems(-1)));
      Assert.Equal("Manual", treeLink.getCurrentValue(-1));
      Assert.Throws<KeyNotFoundException>(() => new CParameterLinkLinkResolver(0x999, "", db).getCurrentValue(-1));
    }
  }

  public class TreeRuleTests
  {
    [Fact]
    public void InvalidParameterMarksItsDirectoryUntilItIsValidAgain()
    {
      CSampleDatabase db = new CSampleDatabase();
      IBaseTreeNode root = db.currentTreeTable.rootNode;
      IBaseParameter setpoint = db.currentParameterTable.parameters[CSampleDatabase.ID_SETPOINT];
      Assert.False(root.isInvalid);

      setpoint.Value = "-5";
      Assert.True(root.isInvalid);
      setpoint.Value = "5";
      Assert.False(root.isInvalid);
    }

    [Fact]
    public void UserLevelDecidesNodeVisibilityFromItsRangeString()
    {
      CSampleDatabase db = new CSampleDatabase();
      IBaseTreeNode tagNode = db.currentTreeTable.nodeDictionary[3];
      db.userLevel = 1;
      Assert.False(tagNode.isItemVisible);      // "2-"
      Assert.True(db.currentTreeTable.nodeDictionary[1].isItemVisible);

      db.userLevel = 2;
      Assert.True(tagNode.isItemVisible);
      Assert.True(tagNode.isChildOf(db.currentTreeTable.rootNode));
    }

    [Fact]
    public void RangeStringMayHaveASpaceAfterItsCommas()
    {
      CSampleDatabase db = new CSampleDatabase();
      CParameterTreeNode node = new CParameterTreeNode(9, 0, CSampleDatabase.ID_TAG, "0-", "0-", "", "2, -0", new CStringLinkResolver("", db, true), 0, db);

      node.loadDefaultFlags();

      Assert.True(node.visibleFlag);   // user level 0 is in "-0"
    }
  }

  public class VersionTableTests
  {
    [Fact]
    public void ConvertsAlongTheChainOfDirectConvertersButNotBack()
    {
      CSampleDatabase db = new CSampleDatabase();
      IBaseParameter setpoint = db.currentParameterTable.parameters[CSampleDatabase.ID_SETPOINT];
      setpoint.doubleValue = 33;

      Assert.True(db.versionTable.isVersionCompatible(2, false));
      bool bChanged;
      Assert.True(db.versionTableInternal.convertVersion(2, out bChanged));
      Assert.True(bChanged);
      Assert.Equal(300, db.versionTable.currentVersionNr);
      Assert.Equal(33.0, db.currentParameterTable.parameters[CSampleDatabase.ID_SETPOINT].doubleValue); // the value survives
      Assert.False(db.versionTable.isVersionCompatible(0, false));
    }
  }

  public class ActionResultTests
  {
    [Fact]
    public void SimpleInvokerReportsFailureAndCannotCarryADelayedResult()
    {
      IDelayMethodInvoker invoker = new CSimpleDelayMethodInvoker();
      Assert.True(invoker.invokeActionMethod(ops => (CSimpleActionResult)true));
      Assert.False(invoker.invokeActionMethod(ops => (CSimpleActionResult)false));

      IDelayedOperation question = new CDelayedOperationDesc("showmessagebox", new object[] { "text", "", "caption" });
      Assert.Throws<NotImplementedException>(() =>
        invoker.invokeActionMethod(ops => new CDelayedActionResult(TResult.Delayed, new List<IDelayedOperation> { question }, 0)));
    }
  }
}
