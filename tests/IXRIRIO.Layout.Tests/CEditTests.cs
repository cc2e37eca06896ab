using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreDatabaseLogic.Tests;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonTools3;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using Xunit;

namespace IXRIRIO.Layout.Tests
{
    /// <summary>
    /// CEdit's edit functions as the compiled databases call them: the argument list is built from link resolvers by the
    /// database's function table (real parameters of a small database, constants as const items).
    /// CEdit names the WPF curve dialog in a field, so where Mono has no WPF it gets the stand-in of stubs/MonoWpfStandIn.
    /// </summary>
    public class CEditTests
    {
        private static bool s_bMonoWpfInstalled;

        public CEditTests()
        {
            if (s_bMonoWpfInstalled)
                return;
            s_bMonoWpfInstalled = true;
            string strDir = Path.Combine(Path.GetDirectoryName(typeof(CEditTests).Assembly.Location), "..", "MonoWpfStandIn");
            AppDomain.CurrentDomain.AssemblyResolve += (a_sender, a_args) =>
            {
                string strFile = Path.Combine(strDir, new AssemblyName(a_args.Name).Name + ".dll");
                return File.Exists(strFile) ? Assembly.LoadFrom(strFile) : null;
            };
        }

        private static IList<ITreeItem> args(CSampleDatabase a_db, params CBaseLinkResolver[] a_links)
        {
            return a_db.currentFunctionTable.buildParamList(a_links);
        }

        private static CBaseLinkResolver par(CSampleDatabase a_db, int a_nID) { return new CParameterLinkLinkResolver(a_nID, "", a_db); }
        private static CBaseLinkResolver num(CSampleDatabase a_db, double a_fValue) { return new CDoubleLinkResolver(a_fValue, a_db); }
        private static CBaseLinkResolver text(CSampleDatabase a_db, string a_strValue) { return new CStringLinkResolver(a_strValue, a_db, false); }

        private static IList<IDelayedOperation> answered(IActionResult a_result, ProviderMessageBoxResultEx a_answer)
        {
            IDelayedOperation operation = Assert.Single(a_result.delayedPropertyStore);
            operation.isCompleted = true;
            operation.results = new object[] { a_answer };
            return new List<IDelayedOperation> { operation };
        }

        [Fact]
        public void MathMessageAndFlagHelpersWorkOnDatabaseParameters()
        {
            var db = new CSampleDatabase();
            IDictionary<int, IBaseParameter> p = db.currentParameterTable.parameters;
            IBaseParameter setpoint = p[CSampleDatabase.ID_SETPOINT], mode = p[CSampleDatabase.ID_MODE], tag = p[CSampleDatabase.ID_TAG];
            var none = new List<IDelayedOperation>();
            mode.Value = "2";

            // Math: argument 0 takes the result
            CEdit.MathMUL(args(db, par(db, CSampleDatabase.ID_SETPOINT), par(db, CSampleDatabase.ID_MODE), num(db, 12.5)), db, none);
            Assert.Equal(25.0, setpoint.doubleValue);
            CEdit.MathADD(args(db, par(db, CSampleDatabase.ID_SETPOINT), num(db, 10), par(db, CSampleDatabase.ID_MODE), num(db, -2.5)), db, none);
            Assert.Equal(9.5, setpoint.doubleValue);
            // slope: (result, X0, Y0, X1, Y1, multiplier) gives multiplier * (Y1 - Y0) / (X1 - X0)
            CEdit.calculateSlope(args(db, par(db, CSampleDatabase.ID_SETPOINT), num(db, 0), num(db, 10), num(db, 4), num(db, 30), num(db, 2)), db, none);
            Assert.Equal(10.0, setpoint.doubleValue);

            // Warning before write: asked when the value equals the compare value; the answer decides
            var warn = args(db, par(db, CSampleDatabase.ID_MODE), num(db, 2), text(db, "Switch to auto?\rThe valve moves."));
            IActionResult result = CEdit.PostEditBeforeWrite(warn, db, none);
            Assert.Equal(TResult.Delayed, result.result);
            Assert.Equal(new object[] { "Switch to auto?", "The valve moves.", "Test", ProviderMessageBoxButtons.YesNo, ProviderMessageBoxIcon.Question, ProviderMessageBoxDefaultButton.Button2 },
                result.delayedPropertyStore[0].operationArguments);
            Assert.Equal(TResult.OK, CEdit.PostEditBeforeWrite(warn, db, answered(result, ProviderMessageBoxResultEx.Yes)).result);
            Assert.Equal(TResult.Failure, CEdit.PostEditBeforeWrite(warn, db, answered(result, ProviderMessageBoxResultEx.No)).result);
            mode.Value = "1";
            Assert.Equal(TResult.OK, CEdit.PostEditBeforeWrite(warn, db, none).result);

            // Message by old value: (old value, n, n pairs of value/text); only a non-empty text asks
            var byValue = args(db, par(db, CSampleDatabase.ID_MODE), num(db, 2), num(db, 1), text(db, ""), num(db, 2), text(db, "Leave auto?"));
            Assert.Equal(TResult.OK, CEdit.PostEditMessageEx(byValue, db, none).result);
            mode.Value = "2";
            Assert.Equal("Leave auto?", CEdit.PostEditMessageEx(byValue, db, none).delayedPropertyStore[0].operationArguments[0]);

            // Flags: two groups (call value, n, n targets, ranges of min/max + n flag texts, n default flag texts).
            // Group 1 matches its range (Mode 2), group 2 falls back to its defaults.
            var flags = args(db, num(db, 2),
                par(db, CSampleDatabase.ID_MODE), num(db, 1), par(db, CSampleDatabase.ID_SETPOINT), num(db, 1), num(db, 2), num(db, 2), text(db, "P_Locked+"), text(db, "P_Locked-"),
                num(db, 5), num(db, 1), par(db, CSampleDatabase.ID_TAG), num(db, 1), num(db, 0), num(db, 1), text(db, "P_Locked-"), text(db, "P_Locked+; P_Write-"));
            Assert.Equal(TResult.OK, CEdit.prePostSetFlags(flags, db, none).result);
            Assert.Equal(TParameterFlags.Locked, setpoint.parameterFlags & TParameterFlags.Locked);
            Assert.Equal(TParameterFlags.Locked, tag.parameterFlags & (TParameterFlags.Locked | TParameterFlags.Write));
        }

        [Fact]
        public void LoadCharacteristicFillsTheXYParametersFromTheModuleFile()
        {
            var db = new CSampleDatabase();
            var table = (CBaseParameterTable)db.currentParameterTable;
            var points = new List<IBaseParameter>();
            for (int i = 0; i < 4; i++)
            {
                var point = new CValuePar(table) { defaultConstID = 0x200 + i, defaultConstName = "Point" + i, defaultConstMinValue = -1000, defaultConstMaxValue = 1000, defaultFlags = (TParameterFlags)104 };
                table.parameters.Add(0x200 + i, point);
                point.loadDefault(true, true);
                points.Add(point);
            }

            string strDir = Path.Combine(Path.GetTempPath(), "CEditTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            try
            {
                var characteristic = new CTurboDataTable("Linear");
                characteristic.addColumn("X");
                characteristic.addColumn("Y");
                characteristic.addRow(new[] { "0", "-5" });
                characteristic.addRow(new[] { "100", "37.5" });
                var file = new CTurboDataSet();
                file.addTable(characteristic);
                file.saveXml(Path.Combine(strDir, "KL.xml"));
                var info = new CTestApplicationInfo();
                info.setAdditionalValue("ModuleDirectory", strDir);

                // size 3, but the table holds 2 points: pairs 3/4 and 5/6 take them
                var load = args(db, text(db, "KL.xml"), text(db, "Linear"), num(db, 3),
                    par(db, 0x200), par(db, 0x201), par(db, 0x202), par(db, 0x203));
                Assert.Equal(TResult.OK, CEdit.loadCharacteristic(load, info, new List<IDelayedOperation>()).result);
                Assert.Equal(new[] { 0, -5, 100, 37.5 }, points.ConvertAll(pt => pt.doubleValue));

                // a missing file: the error goes to a message box, and the call after it stops
                var missing = args(db, text(db, "none.xml"), text(db, "Linear"), num(db, 3), par(db, 0x200), par(db, 0x201));
                IActionResult result = CEdit.loadCharacteristic(missing, info, new List<IDelayedOperation>());
                Assert.Equal(TResult.Delayed, result.result);
                Assert.Equal(ProviderMessageBoxIcon.Error, result.delayedPropertyStore[0].operationArguments[4]);
                Assert.Equal(TResult.Failure, CEdit.loadCharacteristic(missing, info, result.delayedPropertyStore).result);
            }
            finally
            {
                Directory.Delete(strDir, true);
            }
        }
    }
}
