using System.Linq;
using IXRIRIO.Common.Collections;
using Xunit;

namespace IXRIRIO.Common.Tests
{
    public class CollectionsTests
    {
        [Fact]
        public void OrderedDictionaryKeepsTheOrderOfAddingAfterARemoveAndANewKeySetByIndexer()
        {
            var dict = new COrderedDictionary<string, int>();
            dict.Add("a", 1);
            dict.Add("b", 2);
            dict.Add("c", 3);
            dict.Remove("a");
            dict.Add("d", 4);
            dict["e"] = 5;
            dict["b"] = 20;

            Assert.Equal(new[] { "b", "c", "d", "e" }, dict.Select(pair => pair.Key));
            Assert.Equal(new[] { 20, 3, 4, 5 }, dict.Values);
            Assert.Equal(3, dict.indexOfKey("e"));
        }
    }
}
