using System.Collections.Generic;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.DraveNiaCImplementation;
using IXRIRIO.GARNOTEC;
using IXRIRIO.GarraRo;
using Xunit;

namespace IXRIRIO.Layout.Tests
{
	/// <summary>
	/// 049's non-WPF graph control (GarraRo on the GARNOTEC toolkit), hosted in the back-end stand-in.
	/// </summary>
	public class GarraRoTests
	{
		private static TGraphPoint point(double a_x, double a_y) => new TGraphPoint { x = a_x, y = a_y, isVisible = true };

		[Fact]
		public void FitToContentZoomsEachAxeToItsGraphsPointsWithAFivePercentMargin()
		{
			var garraRo = new CGarraRo();
			var host = new CHost(garraRo);
			var xCore = new CAxeCore(garraRo) { absoluteMin = -1000, absoluteRange = 2000 };
			var yCore = new CAxeCore(garraRo) { absoluteMin = -1000, absoluteRange = 2000 };
			garraRo.XAxes.Add(new CXAxe { axeCore = xCore });
			garraRo.YAxes.Add(new CYAxe { axeCore = yCore });

			var graph = new CPointLineGraph { axeBound = new CAxeBound { xAxeCore = xCore, yAxeCore = yCore } };
			graph.dataCore.graphPoints = new List<TGraphPoint> { point(10, 0), point(60, 50), point(110, 20) };
			garraRo.foregroundMainGraphPanel.addChild(graph);
			host.runFrame(new TSize(400, 300));

			garraRo.zoomAllAxesToContent(false);

			Assert.Equal(5, xCore.currentMin, 6);
			Assert.Equal(110, xCore.currentRange, 6);
			Assert.Equal(-2.5, yCore.currentMin, 6);
			Assert.Equal(55, yCore.currentRange, 6);
			host.runFrame(new TSize(400, 300));
		}

		[Fact]
		public void CollapsingAHiddenElementInvalidatesItsMeasure()
		{
			var element = new CUIElement { visibility = Visibility.Hidden, width = 50 };
			var host = new CHost(element);
			host.runFrame(new TSize(400, 300));
			Assert.Equal(50, element.desiredSize.width);

			element.visibility = Visibility.Collapsed;

			Assert.False(element.isMeasureValid);
		}

		[Fact]
		public void ChildTakesItsPanelsFlowDirectionAndIsArrangedAgain()
		{
			var child = new CUIElement();
			var panel = new CStackPanel();
			panel.addChild(child);
			var host = new CHost(panel);
			host.runFrame(new TSize(400, 300));

			panel.flowDirection = FlowDirection.RightToLeft;

			Assert.Equal(FlowDirection.RightToLeft, child.flowDirection);
			Assert.False(child.isArrangeValid);
		}
	}
}
