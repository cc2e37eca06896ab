using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseLayoutEngine;
using IXRIRIO.BaseLayoutEngine.DataModel;
using IXRIRIO.TermResolver;
using IXRIRIO.TurboDataSet;
using Xunit;

namespace IXRIRIO.Layout.Tests
{
    public class LayoutEngineTests
    {
        /// <summary>A data model whose tables are all layout tables (as the diagram/report models load them).</summary>
        private class CScreenDataModel : CBaseLayoutEngineDataModel
        {
            protected override bool loadTable(CTurboDataTable a_table)
            {
                var layoutTable = new CLayoutTable(a_table.name);
                layoutTable.loadFromDataTable(a_table, getPanelFromName);
                layoutTables.Add(layoutTable);
                return true;
            }
        }

        /// <summary>The parameter values of the screen, read by name as the link resolvers of the SIFs do.</summary>
        private class CParameterLinks : ILinkResolver
        {
            public readonly Dictionary<string, object> values = new Dictionary<string, object>();
            public object getCurrentValueAsObject(string a_strVarName, object a_lastPropertyValue)
            {
                return a_strVarName == "&%LastPropertyValue%" ? a_lastPropertyValue : values[a_strVarName.Substring(1)];
            }
            public event EventHandler applyDataEvent { add { } remove { } }
        }

        private static CTurboDataSet screenDataSet()
        {
            var language = new CTurboDataTable("_LANGUAGE");
            language.addColumn("ID"); language.addColumn("eng"); language.addColumn("deu");
            language.addRow(new[] { "strTravel", "Travel", "Hub" });

            var screen = new CTurboDataTable("ParameterScreen");
            screen.addColumn("Type"); screen.addColumn("Value"); screen.addColumn("Properties"); screen.addColumn("Condition");
            screen.addRow(new[] { "StackPanel", "", "", "" });
            screen.addRow(new[] { "Text", "{$strTravel}: {&travel * 2} mm", "LeftMargin=5", "" });
            screen.addRow(new[] { "Text", "Limit switch", "", "if (&limitOn) else Collapse" });
            screen.addRow(new[] { "Text", "Manual only", "", "ifNot (&mode == 1 || &mode == 3) else Hide" });
            screen.addRow(new[] { "Text", "Set point", "IsEnabled={&mode != 2}; ToolTip=Mode {&mode}", "" });

            var dataSet = new CTurboDataSet();
            dataSet.addTable(language);
            dataSet.addTable(screen);
            return dataSet;
        }

        [Fact]
        public void ParameterScreenShowsHidesAndDisablesEntriesFromParameterValues()
        {
            var model = new CScreenDataModel();
            model.loadFromDataset(screenDataSet());
            model.rm.setLanguage("deu");
            CLayoutTable screen = model.getLayoutTableFromName("ParameterScreen");
            Assert.Equal(5, screen.layoutEntries.Count);

            var links = new CParameterLinks();
            links.values["travel"] = 7.5;
            links.values["limitOn"] = false;
            links.values["mode"] = 1.0;
            IValueResolver resolver = new CBaseValueResolver(model.rm, links);

            // The entries as the layout manager treats them: text through the resolver, an evaluator per condition.
            CLayoutTableEntry travel = screen.layoutEntries[1];
            Assert.Equal("Hub: 15 mm", resolver.parseText(((CLString)travel.Value.entryValue).rawValue, true));
            Assert.True(resolver.isVolatile(((CLString)travel.Value.entryValue).rawValue));

            var limit = new CConditionEvaluator(screen.layoutEntries[2].condition, resolver);
            var manual = new CConditionEvaluator(screen.layoutEntries[3].condition, resolver);
            var always = new CConditionEvaluator(screen.layoutEntries[1].condition, resolver);
            Assert.Equal(ElseType.Collapse, limit.elseType);
            Assert.Equal(ElseType.Hide, manual.elseType);
            Assert.Equal(ElseType.None, always.elseType);
            Assert.True(always.isConst);

            limit.updateResult();
            manual.updateResult();
            Assert.False(limit.currentValue);   // limit switch collapsed
            Assert.False(manual.currentValue);  // mode 1: manual entry hidden

            CProperty enabled = screen.layoutEntries[4].properties.Single(p => p.propertyType == CPropertyType.fromName("IsEnabled"));
            Assert.Equal("True", resolver.parseText(enabled.Value, true));

            // The device values change: the next update shows the limit switch and the manual entry, and disables the set point.
            links.values["limitOn"] = true;
            links.values["mode"] = 2.0;
            var changes = new List<string>();
            manual.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            limit.updateResult();
            manual.updateResult();
            Assert.True(limit.currentValue);
            Assert.True(manual.currentValue);
            Assert.Equal(new[] { "currentValue" }, changes);
            Assert.Equal("False", resolver.parseText(enabled.Value, true));
            Assert.Equal("Mode 2", resolver.parseText(screen.layoutEntries[4].properties[1].Value, true));
        }

        [Fact]
        public void TermsFollowOperatorPrecedenceAndRejectBrokenInput()
        {
            var links = new CParameterLinks();
            links.values["a"] = 2.0;
            links.values["b"] = "on";
            var resolver = new CBaseValueResolver(null, links);

            Assert.Equal("7", resolver.parseText("{1 + &a * 3}", true));
            Assert.Equal("True", resolver.parseText("{&a > 1 && &b == 'on' || False}", true));
            Assert.Equal("False", resolver.parseText("{!(&a >= 2)}", true));
            Assert.Equal("12", resolver.parseText("{&%LastPropertyValue% + 2}", true, 10.0));
            Assert.False(resolver.isVolatile("{1 && 0} text & more"));

            Assert.Throws<ArgumentException>(() => resolver.parseText("{&a + 1", true));
            Assert.Throws<FormatException>(() => resolver.parseText("{&b * 2}", true));
            // A condition whose term is no truth value fails instead of counting as false.
            var condition = CLayoutTableEntry.parseCondition("if (&b) else Hide");
            Assert.Throws<FormatException>(() => new CConditionEvaluator(condition, resolver).updateResult());
        }
    }
}
