using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using Xunit;

namespace IXRIRIO.AutoTest.Tests
{
    public class BoolParserTests
    {
        [Fact]
        public void Parse_BuildsTreeWithVariablesAndReferences()
        {
            var parser = new CBoolParser("x > 5 and $ref == 'a'");
            Assert.True(parser.Parse(), string.Join(";", parser.Errors));
            System.Console.WriteLine("ROOT " + parser.Root + " VARS " + string.Join(",", parser.GetVariables()) + " REFS " + string.Join(",", parser.GetReferences()));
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
