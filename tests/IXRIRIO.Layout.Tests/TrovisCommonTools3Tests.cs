using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisCommonTools3;
using Xunit;

namespace IXRIRIO.Layout.Tests
{
    /// <summary>
    /// The functions of TrovisCommonTools3 that run without WPF. (CEdit's functions are in CEditTests.)
    /// </summary>
    public class TrovisCommonTools3Tests
    {
        private static List<ITreeItem> args(params object[] a_values)
        {
            return a_values.Select(v => (ITreeItem)new CTestParameter(Convert.ToString(v, CultureInfo.InvariantCulture))).ToList();
        }

        [Fact]
        public void DatabaseFunctionsScaleConvertAndCalculateParameterValues()
        {
            var info = new CTestApplicationInfo();

            string strFormat;
            double[] scales = CScale.calculateScale(0, 250, 6, 1e-9, new[] { 1.0, 2.0, 2.5, 5.0 }, out strFormat);
            Assert.Equal(new[] { 0.0, 50, 100, 150, 200, 250 }, scales);
            Assert.Equal("0", strFormat);
            scales = CScale.calculateScale(13, 14, 5, 1e-9, new[] { 1.0, 2.0, 2.5, 5.0 }, out strFormat);
            Assert.Equal(new[] { 13.0, 13.25, 13.5, 13.75, 14 }, scales.Select(s => Math.Round(s, 9)).ToArray());
            Assert.Equal("0.00", strFormat);

            Assert.Equal("1.02:03:04", (string)CConvert.ConvertSecondsToTimeToProcessed(args(93784), info));
            Assert.Equal("93784", CConvert.ConvertSecondsToTimeToRaw(args("1.02:03:04"), info));
            Assert.Equal("0:01:05", (string)CConvert.ConvertSecondsToTimeToProcessed(args(650, 10), info));
            Assert.Equal("-2.5", CMath.MathSUB(args(1.5, 4), info));
            Assert.Equal("100", CMath.MathLimit(args(130, 0, 100), info));
            Assert.Equal("0..120", CRange.extendRangeToCurrentValue(args(120, 0, 100), info));

            // After an edit to 2, the two targets take the values of the row for 2.
            var set = args(2, 2, "a", "b", 2, 1, "10", "11", 2, "20", "21");
            CMath.MathSETEx(set, info, new List<IDelayedOperation>());
            Assert.Equal(new[] { "20", "21" }, new[] { set[2].Value, set[3].Value });
        }

        [Fact]
        public void ScaleRejectsRangesItCannotDivide()
        {
            string strFormat;
            Assert.Throws<ArgumentException>(() => CScale.calculateScale(5, 5, 4, 1e-9, new[] { 1.0, 2.0, 5.0 }, out strFormat));
            Assert.Throws<ArgumentException>(() => CScale.calculateScale(-10, 10, 2, 1e-9, new[] { 1.0, 2.0, 5.0 }, out strFormat));
        }
    }
}
