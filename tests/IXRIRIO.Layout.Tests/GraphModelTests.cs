using System.Collections.Generic;
using System.Linq;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;
using Xunit;

namespace IXRIRIO.Layout.Tests
{
    public class GraphModelTests
    {
        [Fact]
        public void AxisScalesAndCurvePointsAreComputed()
        {
            // A y axis 0..100 that may show 6 marks gets a step of 20, labels without decimals,
            // and maps values onto a 200 px high screen bottom-up.
            var yAxe = new CPureAxeCore { absoluteMin = 0, absoluteRange = 100, currentMin = 0, currentRange = 100, inverseScreenDirection = true };
            Assert.True(yAxe.calculateCurrentScale(6, true));
            Assert.Equal(new[] { 0.0, 20, 40, 60, 80, 100 }, yAxe.calculatedScales.ToArray());
            Assert.Equal("40", yAxe.getScaleNumberString(40));
            Assert.Equal(150.0, yAxe.convertValueToScreenValue(25, 200), 9);
            Assert.Equal(25.0, yAxe.convertScreenValueToValue(150, 200), 9);

            // A curve 0/0 - 10/10 - 20/0: y at x=5 on the direct line, and the step styles.
            var dataCore = new CSimpleDataCore();
            dataCore.graphPoints.Add(new TGraphPoint { x = 0, y = 0, isVisible = true });
            dataCore.graphPoints.Add(new TGraphPoint { x = 10, y = 10, isVisible = true });
            dataCore.graphPoints.Add(new TGraphPoint { x = 20, y = 0, isVisible = true });
            Assert.Equal(new[] { 5.0 }, dataCore.getYs(5, TLineConnectStyle.Direct).ToArray());
            Assert.Equal(new[] { 0.0 }, dataCore.getYs(5, TLineConnectStyle.XBeforeY).ToArray());
            Assert.Equal(new[] { 10.0 }, dataCore.getYs(5, TLineConnectStyle.YBeforeX).ToArray());
            Assert.Equal(new[] { 10.0, 10.0 }, dataCore.getYs(10, TLineConnectStyle.Direct).ToArray());
        }

        [Fact]
        public void LoggedCurveGivesTheValueAtAPointAndTimeLabelsCarryOneSign()
        {
            // The thinned region around x=10 holds just the point at 10, whose y is the value there.
            var dataCore = new CLoggingDataCore();
            dataCore.graphPoints.Add(new TGraphPoint { x = 0, y = 0, isVisible = true });
            dataCore.graphPoints.Add(new TGraphPoint { x = 10, y = 7, isVisible = true });
            dataCore.graphPoints.Add(new TGraphPoint { x = 20, y = 0, isVisible = true });
            dataCore.getPointsForRegion(new TRectangle(0, 0, 20, 10), new TSize(20, 10), false).ToList();
            Assert.Equal(new[] { 7.0 }, dataCore.getYs(10, TLineConnectStyle.Direct).ToArray());

            // -1 h 1 min 1.5 s on a time axis.
            Assert.Equal("-01:01:01.5", new CPureTimeAxeCore().getNumberStringWithFormat(-3661.5, "0.0"));
        }

        [Fact]
        public void ZoomToContentPadsTheVisiblePointsWithinTheAbsoluteRange()
        {
            var xAxe = new CPureAxeCore { absoluteMin = 0, absoluteRange = 1000, currentMin = 0, currentRange = 1000 };
            var yAxe = new CPureAxeCore { absoluteMin = 0, absoluteRange = 1000, currentMin = 0, currentRange = 1000 };
            var dataCore = new CSimpleDataCore();
            dataCore.graphPoints.Add(new TGraphPoint { x = 100, y = 5, isVisible = true });
            dataCore.graphPoints.Add(new TGraphPoint { x = 300, y = 50, isVisible = true });
            dataCore.graphPoints.Add(new TGraphPoint { x = 900, y = 900, isVisible = false });
            var graph = new CExportPointLineGraph(dataCore, new CGraphMetaData(), new CAxeBound { xAxeCore = xAxe, yAxeCore = yAxe });

            IList<CZoomManager.TAxeZoomInfo> xInfos = CZoomManager.getToZoomToContentAxeInfos(new IValueTableGraph[] { graph }, true, false, false);
            IList<CZoomManager.TAxeZoomInfo> yInfos = CZoomManager.getToZoomToContentAxeInfos(new IValueTableGraph[] { graph }, true, false, true);

            // x: 100..300 padded by 5% of 200 = 90..310; y: 5..50 padded by 2.25 -> 2.75..52.25.
            Assert.Single(xInfos);
            Assert.Same(xAxe, xInfos[0].pureAxeCore);
            Assert.Equal(90, xInfos[0].min, 6);
            Assert.Equal(220, xInfos[0].range, 6);
            Assert.Equal(2.75, yInfos[0].min, 6);
            Assert.Equal(49.5, yInfos[0].range, 6);
        }
    }
}
