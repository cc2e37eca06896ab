using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.CoreObjects;
using IXRIRIO.DraveNiaWPF;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TrovisCommonTools3.EditLineDialog
{
    /// <summary>
    /// The XY characteristic editor (EditLineXY): a graph (CIGfWPF) with an x and a y axis, a grid
    /// and an editable characteristic line; below it the axis limits (editable as editFlags allow),
    /// Load/Save of the curve (TurboDataSet XML, table "Characteristic", columns X, Y — the form
    /// CEdit.loadCharacteristic reads) and its own OK/Cancel (hidden when a dialog hosts it).
    /// CEdit fills it from the argument list (initEditLineUserControl) and reads it back on OK.
    /// </summary>
    public class CEditLineUserControl : UserControl
    {
        public const string CHARACTERISTIC_TABLE = "Characteristic";

        private readonly IApplicationInfo m_applicationInfo;
        private readonly CIGfWPF m_ctrlGraph;
        private readonly CGrid m_ctrlGrid;
        private readonly StackPanel m_ctrlOkCancelPanel;
        private readonly TextBox m_ctrlMinXTextBox = new TextBox { Width = 70, Margin = new Thickness(3) };
        private readonly TextBox m_ctrlMaxXTextBox = new TextBox { Width = 70, Margin = new Thickness(3) };
        private readonly TextBox m_ctrlMinYTextBox = new TextBox { Width = 70, Margin = new Thickness(3) };
        private readonly TextBox m_ctrlMaxYTextBox = new TextBox { Width = 70, Margin = new Thickness(3) };
        private readonly TextBlock m_ctrlRangeLabel = new TextBlock { Margin = new Thickness(3), VerticalAlignment = VerticalAlignment.Center };

        public Button m_ctrlLoadCharacteristicButton { get; private set; }
        public Button m_ctrlSaveCharacteristicButton { get; private set; }

        public event EventHandler okClicked;
        public event EventHandler cancelClicked;

        public CEditLineUserControl(IApplicationInfo a_applicationInfo, string a_strXName, string a_strYName)
        {
            m_applicationInfo = a_applicationInfo;

            xAxe = new CXAxe { keepScalesSmall = true };
            yAxe = new CYAxe { keepScalesSmall = true };
            xAxe.axeName = a_strXName;
            yAxe.axeName = a_strYName;

            graph = new CCharacteristicLineGraph { xAxeCore = xAxe.axeCore, yAxeCore = yAxe.axeCore, isEditable = true };
            m_ctrlGrid = new CGrid { xAxeCore = xAxe.axeCore, yAxeCore = yAxe.axeCore };

            m_ctrlGraph = new CIGfWPF { MinWidth = 300, MinHeight = 300, isLegendAreaVisible = true };
            m_ctrlGraph.XAxes.Add(xAxe);
            m_ctrlGraph.YAxes.Add(yAxe);
            m_ctrlGraph.backgroundMainGraphPanel.Children.Add(m_ctrlGrid);
            m_ctrlGraph.foregroundMainGraphPanel.Children.Add(graph);

            m_ctrlLoadCharacteristicButton = new Button { Content = "strLoadCharacteristic", Margin = new Thickness(3), Padding = new Thickness(8, 2, 8, 2) };
            m_ctrlSaveCharacteristicButton = new Button { Content = "strSaveCharacteristic", Margin = new Thickness(3), Padding = new Thickness(8, 2, 8, 2) };
            m_ctrlLoadCharacteristicButton.Click += (s, e) => loadCharacteristicWithDialog();
            m_ctrlSaveCharacteristicButton.Click += (s, e) => saveCharacteristicWithDialog();

            var okButton = new Button { Content = "strOk", IsDefault = true, MinWidth = 75, Margin = new Thickness(3) };
            var cancelButton = new Button { Content = "strCancel", IsCancel = true, MinWidth = 75, Margin = new Thickness(3) };
            okButton.Click += (s, e) => { interpolateToMinPointCount(); okClicked?.Invoke(this, EventArgs.Empty); };
            cancelButton.Click += (s, e) => cancelClicked?.Invoke(this, EventArgs.Empty);
            m_ctrlOkCancelPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            m_ctrlOkCancelPanel.Children.Add(okButton);
            m_ctrlOkCancelPanel.Children.Add(cancelButton);

            foreach (TextBox textBox in new[] { m_ctrlMinXTextBox, m_ctrlMaxXTextBox, m_ctrlMinYTextBox, m_ctrlMaxYTextBox })
                textBox.LostFocus += (s, e) => applyRangeTextBoxes();

            var rangePanel = new WrapPanel();
            rangePanel.Children.Add(new TextBlock { Text = "strMinX", Margin = new Thickness(3), VerticalAlignment = VerticalAlignment.Center });
            rangePanel.Children.Add(m_ctrlMinXTextBox);
            rangePanel.Children.Add(new TextBlock { Text = "strMaxX", Margin = new Thickness(3), VerticalAlignment = VerticalAlignment.Center });
            rangePanel.Children.Add(m_ctrlMaxXTextBox);
            rangePanel.Children.Add(new TextBlock { Text = "strMinY", Margin = new Thickness(3), VerticalAlignment = VerticalAlignment.Center });
            rangePanel.Children.Add(m_ctrlMinYTextBox);
            rangePanel.Children.Add(new TextBlock { Text = "strMaxY", Margin = new Thickness(3), VerticalAlignment = VerticalAlignment.Center });
            rangePanel.Children.Add(m_ctrlMaxYTextBox);
            rangePanel.Children.Add(m_ctrlRangeLabel);
            rangePanel.Children.Add(m_ctrlLoadCharacteristicButton);
            rangePanel.Children.Add(m_ctrlSaveCharacteristicButton);

            var bottom = new DockPanel { Margin = new Thickness(0, 0, 0, 50) };
            DockPanel.SetDock(m_ctrlOkCancelPanel, Dock.Right);
            bottom.Children.Add(m_ctrlOkCancelPanel);
            bottom.Children.Add(rangePanel);

            var root = new DockPanel();
            DockPanel.SetDock(bottom, Dock.Bottom);
            root.Children.Add(bottom);
            root.Children.Add(m_ctrlGraph);
            Content = root;

            CStaticLanguage.rm.translateObject(this);
        }

        #region properties set by CEdit

        public CCharacteristicLineGraph graph { get; private set; }
        public ObservableCollection<CCharacteristicGraphPoint> graphData { get { return graph.points; } }
        public CXAxe xAxe { get; private set; }
        public CYAxe yAxe { get; private set; }
        public EEditXYLineFlags editFlags { get; set; }
        public string filename { get; set; }
        public double deltaX { get; set; }
        public double deltaY { get; set; }
        public int minPoints { get; set; }
        public int maxPoints { get { return graph.maxPoints; } set { graph.maxPoints = value <= 0 ? int.MaxValue : value; } }
        public bool increasing { get; set; }
        public bool decreasing { get; set; }
        public bool showArrows { get { return xAxe.isArrowVisible; } set { xAxe.isArrowVisible = value; yAxe.isArrowVisible = value; } }
        public bool showGridX { get { return m_ctrlGrid.showXGrid; } set { m_ctrlGrid.showXGrid = value; } }
        public bool showGridY { get { return m_ctrlGrid.showYGrid; } set { m_ctrlGrid.showYGrid = value; } }
        public bool squareSize { get { return m_ctrlGraph.isIsotrope; } set { m_ctrlGraph.isIsotrope = value; m_ctrlGraph.graphAspectRatio = value ? 1 : double.NaN; } }
        public Visibility okCancelButtonVisibility { get { return m_ctrlOkCancelPanel.Visibility; } set { m_ctrlOkCancelPanel.Visibility = value; } }

        #endregion

        /// <summary>
        /// Fills the curve up to minPoints: with copies of the last point (FillWithLastPoint), else
        /// by halving the widest x gap until there are enough points.
        /// </summary>
        public void interpolateToMinPointCount()
        {
            if (graphData.Count == 0)
                return;
            while (graphData.Count < minPoints)
            {
                if ((editFlags & EEditXYLineFlags.FillWithLastPoint) == EEditXYLineFlags.FillWithLastPoint || graphData.Count == 1)
                {
                    CCharacteristicGraphPoint last = graphData[graphData.Count - 1];
                    graphData.Add(new CCharacteristicGraphPoint(last.x, last.y, graph) { isXLocked = last.isXLocked });
                    continue;
                }
                int nWidest = 0;
                for (int i = 1; i < graphData.Count - 1; i++)
                {
                    if (graphData[i + 1].x - graphData[i].x > graphData[nWidest + 1].x - graphData[nWidest].x)
                        nWidest = i;
                }
                CCharacteristicGraphPoint left = graphData[nWidest];
                CCharacteristicGraphPoint right = graphData[nWidest + 1];
                graphData.Insert(nWidest + 1, new CCharacteristicGraphPoint((left.x + right.x) / 2, (left.y + right.y) / 2, graph));
            }
        }

        /// <summary>
        /// A curve filled up with copies of its last point (FillWithLastPoint) is shown without them.
        /// </summary>
        public void removeEqualLastPointsIfRequired()
        {
            if ((editFlags & EEditXYLineFlags.FillWithLastPoint) != EEditXYLineFlags.FillWithLastPoint)
                return;
            while (graphData.Count > 1 && graphData[graphData.Count - 1].x == graphData[graphData.Count - 2].x
                   && graphData[graphData.Count - 1].y == graphData[graphData.Count - 2].y)
            {
                graphData.RemoveAt(graphData.Count - 1);
            }
        }

        /// <summary>
        /// ZoomXToContent shows the x range of the points, else the whole x axis.
        /// </summary>
        public void zoomXAxe()
        {
            if ((editFlags & EEditXYLineFlags.ZoomXToContent) == EEditXYLineFlags.ZoomXToContent && graphData.Count > 1)
            {
                double fMin = graphData.Min(p => p.x);
                double fMax = graphData.Max(p => p.x);
                if (fMax > fMin)
                {
                    xAxe.currentMin = fMin;
                    xAxe.currentRange = fMax - fMin;
                    return;
                }
            }
            xAxe.currentMin = xAxe.absoluteMin;
            xAxe.currentRange = xAxe.absoluteRange;
        }

        /// <summary>
        /// Distances and order the points must keep: deltaX/deltaY as smallest steps, increasing or
        /// decreasing curve.
        /// </summary>
        public void updateMinmumRange()
        {
            graph.minXDist = deltaX;
            graph.minYDist = deltaY;
            graph.monotoneMode = increasing ? CCharacteristicLineGraph.TMonotoneMode.Increasing
                : (decreasing ? CCharacteristicLineGraph.TMonotoneMode.Decreasing : CCharacteristicLineGraph.TMonotoneMode.None);
            if (deltaX > 0) xAxe.minimumRange = deltaX;
            if (deltaY > 0) yAxe.minimumRange = deltaY;
        }

        /// <summary>
        /// Shows the axis limits; only those editFlags allow can be edited.
        /// </summary>
        public void updateRangeTextBoxesAndLabels()
        {
            m_ctrlMinXTextBox.Text = xAxe.absoluteMin.ToString(CultureInfo.InvariantCulture);
            m_ctrlMaxXTextBox.Text = (xAxe.absoluteMin + xAxe.absoluteRange).ToString(CultureInfo.InvariantCulture);
            m_ctrlMinYTextBox.Text = yAxe.absoluteMin.ToString(CultureInfo.InvariantCulture);
            m_ctrlMaxYTextBox.Text = (yAxe.absoluteMin + yAxe.absoluteRange).ToString(CultureInfo.InvariantCulture);
            m_ctrlMinXTextBox.IsEnabled = (editFlags & EEditXYLineFlags.EditMinX) == EEditXYLineFlags.EditMinX;
            m_ctrlMaxXTextBox.IsEnabled = (editFlags & EEditXYLineFlags.EditMaxX) == EEditXYLineFlags.EditMaxX;
            m_ctrlMinYTextBox.IsEnabled = (editFlags & EEditXYLineFlags.EditMinY) == EEditXYLineFlags.EditMinY;
            m_ctrlMaxYTextBox.IsEnabled = (editFlags & EEditXYLineFlags.EditMaxY) == EEditXYLineFlags.EditMaxY;
            m_ctrlRangeLabel.Text = xAxe.axeName + " [" + xAxe.axeUnit + "] / " + yAxe.axeName + " [" + yAxe.axeUnit + "]";
        }

        private void applyRangeTextBoxes()
        {
            double fMinX, fMaxX, fMinY, fMaxY;
            if (!CMathHelper.tryParseDouble(m_ctrlMinXTextBox.Text, out fMinX) || !CMathHelper.tryParseDouble(m_ctrlMaxXTextBox.Text, out fMaxX)
                || !CMathHelper.tryParseDouble(m_ctrlMinYTextBox.Text, out fMinY) || !CMathHelper.tryParseDouble(m_ctrlMaxYTextBox.Text, out fMaxY)
                || fMaxX <= fMinX || fMaxY <= fMinY)
            {
                updateRangeTextBoxesAndLabels();
                return;
            }
            xAxe.absoluteMin = fMinX;
            xAxe.absoluteRange = fMaxX - fMinX;
            yAxe.absoluteMin = fMinY;
            yAxe.absoluteRange = fMaxY - fMinY;
            xAxe.currentMin = fMinX;
            xAxe.currentRange = fMaxX - fMinX;
            yAxe.currentMin = fMinY;
            yAxe.currentRange = fMaxY - fMinY;
        }

        private string moduleDirectory
        {
            get { return m_applicationInfo == null ? "" : m_applicationInfo.getAdditionalValue("ModuleDirectory") as string ?? ""; }
        }

        private void loadCharacteristicWithDialog()
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "XML|*.xml", InitialDirectory = moduleDirectory, FileName = filename ?? "" };
            if (dialog.ShowDialog() != true)
                return;
            var dataSet = new CTurboDataSet();
            dataSet.readXml(dialog.FileName);
            CTurboDataTable table = dataSet.getTable(CHARACTERISTIC_TABLE) ?? dataSet.getTable(0);
            graphData.Clear();
            for (int i = 0; i < table.getRowCount(); i++)
            {
                double fX, fY;
                CMathHelper.tryParseDouble(table.getItem("X", i), out fX);
                CMathHelper.tryParseDouble(table.getItem("Y", i), out fY);
                graphData.Add(new CCharacteristicGraphPoint(fX, fY, graph));
            }
            filename = Path.GetFileName(dialog.FileName);
        }

        private void saveCharacteristicWithDialog()
        {
            var dialog = new Microsoft.Win32.SaveFileDialog { Filter = "XML|*.xml", InitialDirectory = moduleDirectory, FileName = filename ?? "" };
            if (dialog.ShowDialog() != true)
                return;
            var table = new CTurboDataTable(CHARACTERISTIC_TABLE);
            table.addColumn("X");
            table.addColumn("Y");
            foreach (CCharacteristicGraphPoint point in graphData)
                table.addRow(new[] { point.x.ToString(CultureInfo.InvariantCulture), point.y.ToString(CultureInfo.InvariantCulture) });
            var dataSet = new CTurboDataSet();
            dataSet.addTable(table);
            dataSet.saveXml(dialog.FileName);
            filename = Path.GetFileName(dialog.FileName);
        }
    }
}
