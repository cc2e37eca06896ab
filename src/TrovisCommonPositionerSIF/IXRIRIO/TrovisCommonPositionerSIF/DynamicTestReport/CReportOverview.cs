/*
 * Builds a horizontal strip of report columns and keeps it in step with the report list.
 * createView adds a label column, then one empty StackPanel per report in the parent's Reports
 * along with one button and one write-protection check box each, then a closing label column.
 * updateOverview must follow: it fills each report column with its button, a status icon, the
 * check box and a content icon, matching the four rows the label columns name. A click is mapped
 * back to its report index by position and sent to the parent through IReportOverview. The clicked
 * control stays disabled until the next update sets IsEnabled again.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.ObjectModel;
using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    internal class CReportOverview
    {
        /// <summary>
        /// A WrapPanel moves columns to a new line when the width runs out.
        /// </summary>
        private System.Windows.Controls.WrapPanel m_wrapPanel;
        private string m_strResourcePath;

        /// <summary>
        /// Entry n of this list and of the check box and stack panel lists belongs to the report at
        /// position n.
        /// </summary>
        private List<Button> m_reportButtonList;
        private List<CheckBox> m_reportWriteProtectionButtonList;

        private IReportOverview m_parentSif;

        private List<StackPanel> m_stackPanelList;

        public UIElement MainUIElement
        {
            get 
            {
                return m_wrapPanel;
            }
        }

        /// <summary>
        /// Only stores its arguments; the controls are built by createView.
        /// </summary>
        public CReportOverview(IReportOverview a_parentSif, string a_strResourcePath)
        {
            m_strResourcePath = a_strResourcePath;
            m_parentSif = a_parentSif;
        }

        /// <summary>
        /// Replaces any earlier panel and lists, so controls from a previous call are no longer
        /// updated.
        /// </summary>
        internal FrameworkElement createView()
        {
            m_wrapPanel = new System.Windows.Controls.WrapPanel();
            m_wrapPanel.Orientation = Orientation.Horizontal;

            // Description column
            StackPanel stackPanel = new StackPanel();
            stackPanel.Orientation = Orientation.Vertical;

            stackPanel.Children.Add(createText(CStaticLanguage.rm.getString("strReportOverview_TestNumber"), HorizontalAlignment.Right, Brushes.Black, true));
            stackPanel.Children.Add(createText(CStaticLanguage.rm.getString("strReportOverview_TestStatus"), HorizontalAlignment.Right, Brushes.Black, true));

            // The lock icon labels the row where each report column shows its write-protection
            // check box.
            System.Windows.Controls.Image imageLock = createImage("Lock.xaml");
            imageLock.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            stackPanel.Children.Add(imageLock);

            stackPanel.Children.Add(createText(CStaticLanguage.rm.getString("strReportOverview_TestAttribute"), HorizontalAlignment.Right, Brushes.Black, true));
            m_wrapPanel.Children.Add(stackPanel);

            m_stackPanelList = new List<StackPanel>();
            m_reportButtonList = new List<Button>();
            m_reportWriteProtectionButtonList = new List<CheckBox>();

            //Report buttons
            for (int i=0;i<m_parentSif.Reports.Count;i++)
            {
                // Report columns start empty here; updateOverview adds their contents.
                stackPanel = new StackPanel();
                m_stackPanelList.Add(stackPanel);
                m_wrapPanel.Children.Add(stackPanel);

                Button reportButton = new Button();
                // Names and tooltips count from 0, matching the index later passed to the parent.
                reportButton.Name = "ReportButton" + i.ToString();
                reportButton.ToolTip = CStaticLanguage.rm.getString("strReportOverview_TestNumber") + i.ToString();
                reportButton.Padding = new Thickness(0);
                reportButton.Click += new System.Windows.RoutedEventHandler(reportButton_Click);
                m_reportButtonList.Add(reportButton);

                CheckBox writeProtectionButton = new CheckBox();
                writeProtectionButton.Name = "ReportWriteProtectionButton" + i.ToString();
                writeProtectionButton.Padding = new Thickness(0);
                writeProtectionButton.Margin = new Thickness(2);
                // ShowOnDisabled lets the check box tooltip, which may carry an error text, appear
                // while the box is disabled, as it is for reports without a diagram.
                writeProtectionButton.SetValue(ToolTipService.ShowOnDisabledProperty, true);
                writeProtectionButton.HorizontalAlignment = HorizontalAlignment.Center;
                writeProtectionButton.Click += new RoutedEventHandler(WriteProtectionButton_Click);
                m_reportWriteProtectionButtonList.Add(writeProtectionButton);
            }

            //description column at the end as well
            stackPanel = new StackPanel();
            stackPanel.Orientation = Orientation.Vertical;
            stackPanel.Children.Add(createText(CStaticLanguage.rm.getString("strReportOverview_TestNumber"), HorizontalAlignment.Left, Brushes.Black, true));
            stackPanel.Children.Add(createText(CStaticLanguage.rm.getString("strReportOverview_TestStatus"), HorizontalAlignment.Left, Brushes.Black, true));

            System.Windows.Controls.Image imageLock2 = createImage("Lock.xaml");
            imageLock2.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            stackPanel.Children.Add(imageLock2);
            
            stackPanel.Children.Add(createText(CStaticLanguage.rm.getString("strReportOverview_TestAttribute"), HorizontalAlignment.Left, Brushes.Black, true));
            m_wrapPanel.Children.Add(stackPanel);

            return m_wrapPanel;
        }

        /// <summary>
        /// Reports are matched to columns by position, so a_reports must not hold more items than
        /// Reports did when createView ran. Each column is cleared and rebuilt, so the same button
        /// and check box are re-added rather than duplicated.
        /// </summary>
        public void updateOverview(ObservableCollection<CReportData> a_reports)
        {
            int nIndex = 0;
            foreach (CReportData report in a_reports)
            {
                StackPanel stackPanel = m_stackPanelList[nIndex];
                stackPanel.Children.Clear();
                stackPanel.Background = null;
                stackPanel.Orientation = Orientation.Vertical;

                // Default colours are LightGray. A valid report turns the top LightCyan, and the
                // current report gets LightCyan over Orange whatever its validity, so an invalid
                // current report still shows LightCyan over Orange.
                Color upperColor = Colors.LightGray;
                Color bottomColor = Colors.LightGray;
                // The border is reset to LightGray and turns black below only if the index is
                // among the active reports.
                m_reportButtonList[nIndex].BorderBrush = Brushes.LightGray;
                // The tooltip is rebuilt on every update and grows by comma-separated parts:
                // validity, then reference, then current report.
                m_reportButtonList[nIndex].ToolTip = CStaticLanguage.rm.getString("strReportOverview_TestNumber") + nIndex.ToString();

                if (report.BValid)
                {
                    upperColor = Colors.LightCyan;
                    m_reportButtonList[nIndex].ToolTip += ", " + CStaticLanguage.rm.getString("strReportOverview_TestValid");
                }
                else
                {
                    m_reportButtonList[nIndex].ToolTip += ", " + CStaticLanguage.rm.getString("strReportOverview_TestInvalid");
                }

                if (report.BReference)
                {
                    // Reference reports show their number in red; in both branches the number is
                    // bold only when the report is valid.
                    m_reportButtonList[nIndex].Content = createText(nIndex.ToString(), HorizontalAlignment.Center, Brushes.Red, report.BValid);
                    m_reportButtonList[nIndex].ToolTip += ", " + CStaticLanguage.rm.getString("strReportOverview_TestReference");
                }
                else
                {
                    m_reportButtonList[nIndex].Content = createText(nIndex.ToString(), HorizontalAlignment.Center, Brushes.Black, report.BValid);
                }

                if (nIndex == m_parentSif.CurrentReportIndex)
                {
                    upperColor = Colors.LightCyan;
                    bottomColor = Colors.Orange;
                    m_reportButtonList[nIndex].ToolTip += ", " + CStaticLanguage.rm.getString("strReportOverview_TestLast");
                }

                // Angle 90 runs the gradient from top to bottom, with the upper colour on top.
                m_reportButtonList[nIndex].Background = new LinearGradientBrush(upperColor, bottomColor, 90);

                // Buttons are locked while the parent reads report data or writes write
                // protection.
                m_reportButtonList[nIndex].IsEnabled = !m_parentSif.ReadingReportData && !m_parentSif.WritingWriteProtection;

                foreach (int i in m_parentSif.ActiveReports)
                {
                    if (i == nIndex)
                    {
                        m_reportButtonList[nIndex].BorderBrush = Brushes.Black;
                    }
                }

                stackPanel.Children.Add(m_reportButtonList[nIndex]);

                // Passive icon for no function performed or unknown status, OK icon for no error
                // or out of memory, critical icon for any other status. For OK and critical, an
                // invalid report dims the icon to 25%.
                switch (report.getStatus())
                {
                    case CReportData.ReportStatus.RS_NO_FUNCTION_PERFORMED:
                    case CReportData.ReportStatus.RS_UNKNOWN:
                        {
                            System.Windows.Controls.Image imageStatus = createImage("status_passiv.xaml");
                            imageStatus.ToolTip = report.getFormatedStatus(report.getStatus());
                            stackPanel.Children.Add(imageStatus);
                            break;
                        }
                    case CReportData.ReportStatus.RS_NO_ERROR:
                    case CReportData.ReportStatus.RS_OUT_OF_MEMORY:
                        {
                            System.Windows.Controls.Image imageStatus = createImage("status_ok.xaml");
                            imageStatus.ToolTip = report.getFormatedStatus(report.getStatus());

                            if (!report.BValid)
                            {
                                imageStatus.Opacity = 0.25;
                            }
                            stackPanel.Children.Add(imageStatus);
                            break;
                        }
                    default:
                        {
                            System.Windows.Controls.Image imageStatus = createImage("status_critic.xaml");
                            imageStatus.ToolTip = report.getFormatedStatus(report.getStatus());

                            if (!report.BValid)
                            {
                                imageStatus.Opacity = 0.25;
                            }
                            stackPanel.Children.Add(imageStatus);
                            break;
                        }
                }

                string tooltip = "";
                // The border starts black and turns red only when STRErrorText is not empty.
                m_reportWriteProtectionButtonList[nIndex].BorderBrush = Brushes.Black;
                if (report.BWriteProtected)
                {
                    tooltip = CStaticLanguage.rm.getString("strReportOverview_ToolTipWriteProtected");
                }

                // Write-protection text and error text are joined by ", " when both are present;
                // either one alone stands without a separator.
                if (report.STRErrorText != "")
                {
                    if (tooltip != "")
                    {
                        tooltip += ", ";
                    }
                    tooltip += report.STRErrorText;
                    m_reportWriteProtectionButtonList[nIndex].BorderBrush = Brushes.Red;
                }

                // An empty text sets the tooltip to null, so no tooltip is shown instead of an
                // empty one.
                if (tooltip != "")
                {
                    m_reportWriteProtectionButtonList[nIndex].ToolTip = tooltip;
                }
                else
                {
                    m_reportWriteProtectionButtonList[nIndex].ToolTip = null;
                }
                // IsChecked is reset from the report on every update, overriding the toggle that a
                // click made.
                m_reportWriteProtectionButtonList[nIndex].IsChecked = report.BWriteProtected;

                if (report.Diagram == null)
                {
                    // Reports without a diagram cannot have their write protection changed; the
                    // tooltip still shows through ShowOnDisabled.
                    m_reportWriteProtectionButtonList[nIndex].IsEnabled = false;
                }
                else
                {
                    m_reportWriteProtectionButtonList[nIndex].IsEnabled = !m_parentSif.ReadingReportData && !m_parentSif.WritingWriteProtection;
                    m_reportWriteProtectionButtonList[nIndex].Effect = null;
                }
                stackPanel.Children.Add(m_reportWriteProtectionButtonList[nIndex]);

                if (report.Diagram != null)
                {
                    // The content row shows a chart icon for reports with a diagram and the
                    // passive icon otherwise.
                    System.Windows.Controls.Image imageContent = createImage("line-chart_32.png");
                    imageContent.ToolTip = CStaticLanguage.rm.getString("strReportOverview_ToolTipHasDiagram");
                    stackPanel.Children.Add(imageContent);
                }
                else
                {
                    System.Windows.Controls.Image imageContent = createImage("status_passiv.xaml");
                    stackPanel.Children.Add(imageContent);
                }
                nIndex++;
            }
        }

        /// <summary>
        /// Finds the index by reference in m_reportButtonList, disables that button and calls
        /// setLastActiveReport before requestReadReport; a sender not in the list does nothing.
        /// </summary>
        void reportButton_Click(object sender, RoutedEventArgs e)
        {
            int nIndex = 0;
            foreach (var button in m_reportButtonList)
            {               
                if (button == sender)
                {                    
                    button.IsEnabled = false;                    
                    m_parentSif.setLastActiveReport(nIndex);

                    m_parentSif.requestReadReport(nIndex);
                    return;
                }
                nIndex++;
            }
        }

        /// <summary>
        /// Same lookup as for report buttons; the check box stays disabled until updateOverview
        /// resets IsEnabled.
        /// </summary>
        void WriteProtectionButton_Click(object sender, RoutedEventArgs e)
        {
            int nIndex = 0;
            foreach (var checkBox in m_reportWriteProtectionButtonList)
            {
                if (checkBox == sender)
                {
                    checkBox.IsEnabled = false;                    
                    
                    m_parentSif.requestWriteProtection(nIndex);
                    return;
                }
                nIndex++;
            }
        }

        /// <summary>
        /// Icons are loaded by file name from the resource path and capped at 16 by 16 units.
        /// </summary>
        private System.Windows.Controls.Image createImage(string a_strImage)
        {
            return new System.Windows.Controls.Image()
            {
                Source = CIconManager.getImage(a_strImage, m_strResourcePath),
                Margin = new Thickness(2),
                MaxWidth = 16,
                MaxHeight = 16,
            };
        }

        /// <summary>
        /// Every text gets a 2-unit margin; bold is optional and off by default.
        /// </summary>
        private static TextBlock createText(string a_strText, HorizontalAlignment a_HorizontalAlignement, Brush a_brush, bool a_bBold = false)
        {
            TextBlock textBlock = new TextBlock();           
            textBlock.Text = a_strText;
            textBlock.HorizontalAlignment = a_HorizontalAlignement;
            textBlock.Margin = new Thickness(2);
            if (a_bBold)
            {
                textBlock.FontWeight = System.Windows.FontWeights.Bold;
            }
            textBlock.Foreground = a_brush;
            return textBlock;
        }
    }
}
