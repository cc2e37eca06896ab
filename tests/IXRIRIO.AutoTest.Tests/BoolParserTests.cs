using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.BoolParser;
using Xunit;

namespace IXRIRIO.AutoTest.Tests
{
    public class BoolParserTests
    {
        [Fact]
        public void Parse_BuildsTreeWithVariablesAndReferences()
        {
            var parser = new CBoolParser("(x > 5 or y in 1..3) and &0x0900 == 'a'");
            Assert.True(parser.Parse(), string.Join(";", parser.Errors));
            Assert.Equal(CBoolTokenizer.BoolTokenType.AND, parser.Root.TokenType);
            // A single-quoted string is a string, not a variable.
            Assert.Equal(new[] { "x", "y" }, parser.GetVariables());
            Assert.Equal(new[] { "&0x0900" }, parser.GetReferences());
        }

        [Fact]
        public void Parse_TwoListLiterals_AreTwoTokens()
        {
            var parser = new CBoolParser("x in [1,2] and y in [3,4]");
            Assert.True(parser.Parse(), string.Join(";", parser.Errors));
            Assert.Equal(CBoolTokenizer.BoolTokenType.AND, parser.Root.TokenType);
            Assert.Equal(new[] { "x", "y" }, parser.GetVariables());
        }

        [Fact]
        public void Evaluate_UnderCommaCultures_ReadsDecimalsAndResolvesReferences()
        {
            var resolver = FakeObject.Create<IRefResolver>(null, (name, args) => 13.0);
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (string culture in new[] { "de-DE", "fr-FR" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                    var parser = new CBoolParser("&0x0900 > 12.20");
                    parser.Evaluate(new Dictionary<string, object>(), resolver);
                    Assert.Equal(13.0, parser.Root.Left.ValueEvaluated);
                    Assert.Equal(12.2, parser.Root.Right.ValueEvaluated);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void Parse_IncompleteExpression_Fails()
        {
            var parser = new CBoolParser("x >");
            Assert.False(parser.Parse());
            Assert.NotEmpty(parser.Errors);
        }
    }
}
