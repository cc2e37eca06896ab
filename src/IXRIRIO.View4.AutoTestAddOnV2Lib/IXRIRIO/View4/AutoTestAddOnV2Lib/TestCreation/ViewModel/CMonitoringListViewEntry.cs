/*
 * Adapts one monitoring parameter item to a row in the monitoring list view. The row reads and
 * writes the pre, active and expected value lists of the wrapped CWatchParameterItem. Each list
 * has two forms: raw values as stored and processed values as shown. The tree node's parameter
 * converts between them with getProcessedFromRaw and getRawFromProcessed. Setting either form also
 * updates the item's matching string field, which always receives the processed text. Without a
 * tree node, the row shows a tinted background and an error text, conversions give empty results,
 * and the cell template is Empty.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestCreation.ViewModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    /// <summary>
    /// Model representing monitoring entry for the list view in the monitoring control.
    /// </summary>
    public class CMonitoringListViewEntry : CAutoTestAddOnBaseListViewEntry, IAutoTestAddOnListViewEntry
    {
        /// <summary>
        /// The wrapped item, shared with the base class and the three info view models; every value
        /// property reads and writes it.
        /// </summary>
        CWatchParameterItem m_monitoringParameter;
        /// <summary>
        /// Prefers the name of the tree node's parameter whose id matches this item's itemId, then
        /// the node's own parameter name. Any exception during that lookup is swallowed and falls
        /// through to the node's parameter name. Without a tree node, the base class name is used.
        /// </summary>
        protected override string GetParameterName
        {
            get
            {
                if (isTreeNodeValid)
                {
                    try
                    {
                        if (treeNode.treeItemParameters != null)
                        {
                            var parameter = treeNode.treeItemParameters.FirstOrDefault(para => para.id == baseParameter.itemId);
                            if (parameter != null)
                                return parameter.name;
                        }
                    }
                    catch { }

                    return treeNode.treeItemParameter.name;
                }
                return base.GetParameterName;
            }
        }
        public bool isTreeNodeValid
        {
            get { return treeNode != null; }
        }
        /// <summary>
        /// Half-transparent light red for rows without a tree node, otherwise transparent; a new
        /// brush is created on each read.
        /// </summary>
        public Brush backGroundColor
        {
            get
            {
                if (!isTreeNodeValid)
                {
                    return new SolidColorBrush(Color.FromArgb(128, 255, 133, 133));
                }
                return Brushes.Transparent;
            }
        }
        /// <summary>
        /// Text shown for rows without a tree node; null otherwise, so no error is displayed.
        /// </summary>
        public string? errInfo
        {
            get
            {
                if (!isTreeNodeValid)
                {
                    return "ungültiger TreeNode => Eintrag disabled";
                }
                return null;
            }
        }
        /// <summary>
        /// Reading converts the stored raw list to one comma-joined display string. Writing stores
        /// the text as given in ActiveValuesStr and the converted raw list in activeValues, so both
        /// forms describe the same input.
        /// </summary>
        public string processedActiveValues
        {
            get { return getProcessedStringFromRawList(m_monitoringParameter.activeValues); }
            set
            {
                m_monitoringParameter.ActiveValuesStr = value;
                m_monitoringParameter.activeValues = getRawListFromProcessedString(value);
            }
        }
        /// <summary>
        /// Same pattern as processedActiveValues, applied to the expected values.
        /// </summary>
        public string processedExpectedValues
        {
            get { return getProcessedStringFromRawList(m_monitoringParameter.expectedValues); }
            set
            {
                m_monitoringParameter.ExpectedValuesStr = value;
                m_monitoringParameter.expectedValues = getRawListFromProcessedString(value);
            }
        }
        /// <summary>
        /// Same pattern as processedActiveValues, applied to the pre values.
        /// </summary>
        public string processedPreValues
        {
            get { return getProcessedStringFromRawList(m_monitoringParameter.preValues); }
            set 
            {
                m_monitoringParameter.PreValuesStr = value;
                m_monitoringParameter.preValues = getRawListFromProcessedString(value);
            }
        }
        /// <summary>
        /// Writing a raw list also stores its processed text in ActiveValuesStr, so the string
        /// field holds the display form whichever property was set.
        /// </summary>
        public IList<string> rawActiveValues
        {
            get { return m_monitoringParameter.activeValues; }
            set
            {
                m_monitoringParameter.ActiveValuesStr = getProcessedStringFromRawList(value);
                m_monitoringParameter.activeValues = value;
            }
        }
        /// <summary>
        /// Same pattern as rawActiveValues for the expected values and ExpectedValuesStr.
        /// </summary>
        public IList<string> rawExpectedValues
        {
            get { return m_monitoringParameter.expectedValues; }
            set
            {
                m_monitoringParameter.ExpectedValuesStr = getProcessedStringFromRawList(value);
                m_monitoringParameter.expectedValues = value;
            }
        }
        /// <summary>
        /// Same pattern as rawActiveValues for the pre values and PreValuesStr.
        /// </summary>
        public IList<string> rawPreValues
        {
            get { return m_monitoringParameter.preValues; }
            set
            {
                m_monitoringParameter.PreValuesStr = getProcessedStringFromRawList(value);
                m_monitoringParameter.preValues = value;
            }
        }
        /// <summary>
        /// Empty text stores 0. Other text goes through int.Parse, so "12" stores 12, while "abc"
        /// or " " throws FormatException to the caller.
        /// </summary>
        public string timeOut
        {
            get { return m_monitoringParameter.timeOut.ToString(); }
            set { m_monitoringParameter.timeOut = (value != "") ? int.Parse(value) : 0; }
        }
        public CWatchParameterInfoViewModel? WatchParameterInfosPreViewModel { get; set; }
        public CWatchParameterInfoViewModel? WatchParameterInfosActiveViewModel { get; set; }
        public CWatchParameterInfoViewModel? WatchParameterInfosExpectedViewModel { get; set; }
        /// <summary>
        /// The three info view models are built once here, each over the item and its pre, active
        /// or expected info object.
        /// </summary>
        public CMonitoringListViewEntry(IBaseTreeNode a_treeNode, CWatchParameterItem a_monitoringParameter) 
            :base(a_monitoringParameter)
        {
            treeNode = a_treeNode;
            m_monitoringParameter = a_monitoringParameter;
            WatchParameterInfosPreViewModel = new CWatchParameterInfoViewModel(m_monitoringParameter, m_monitoringParameter.ParameterInfoPre);
            WatchParameterInfosActiveViewModel = new CWatchParameterInfoViewModel(m_monitoringParameter, m_monitoringParameter.ParameterInfoActive);
            WatchParameterInfosExpectedViewModel = new CWatchParameterInfoViewModel(m_monitoringParameter, m_monitoringParameter.ParameterInfoExpected);
        }




        public FrameworkElement? frameworkElement { get; set; }
        public bool hasValidEntries
        {
            get
            {
                throw new System.NotSupportedException();
            }
        }
        public IAutoTestAddOnParameter parameter
        {
            get { return baseParameter; }
        }
        public string processedValue
        {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }
        public string processedComboValue
        {
            get { throw new System.NotSupportedException(); }
        }
        public string rawValue
        {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }
        /// <summary>
        /// Null when the row was created without a tree node. Name lookup, conversions and the cell
        /// template check this through isTreeNodeValid.
        /// </summary>
        public IBaseTreeNode? treeNode { get; private set; }

        /// <summary>
        /// Combo parameters get a ComboBox cell, other parameters a TextBox, and rows without a
        /// tree node an Empty cell.
        /// </summary>
        public EAutoTestAddOnEntryCellTemplateType determineCellTemplateType()
        {
            if (isTreeNodeValid)
            {
                if (treeNode.treeItemParameter is CComboParameter)
                {
                    return EAutoTestAddOnEntryCellTemplateType.ComboBox;
                }
                else
                    return EAutoTestAddOnEntryCellTemplateType.TextBox;
            }
            return EAutoTestAddOnEntryCellTemplateType.Empty;
        }

        /// <summary>
        /// Converts each raw value to its display form and joins the results with commas. Without a
        /// tree node the result is empty, whatever the list holds.
        /// </summary>
        private string getProcessedStringFromRawList(IList<string> a_rawValues)
        {
            List<string> processedValues = new List<string>();
            string[] splitted;
            string comparison = string.Empty;
            string raw = string.Empty;

            if (!isTreeNodeValid)
            {
                return "";
            }

            foreach (string item in a_rawValues)
            {
                // An entry with exactly one ".." is a range, and both ends are converted
                // separately, so "10..20" yields processed(10) + ".." + processed(20). Entries
                // with two or more ".." fall to the single-value branch.
                splitted = item.Split(new string[] { ".." }, StringSplitOptions.None);
                if (splitted.Length == 2)
                {
                    processedValues.Add((string)treeNode.treeItemParameter.getProcessedFromRaw(splitted[0])
                                        + ".." + (string)treeNode.treeItemParameter.getProcessedFromRaw(splitted[1]));
                }
                else
                {
                    // A "<" or ">" is removed, the rest is converted, and the sign is put back in
                    // front. If both appear, ">" wins and only ">" is removed. Empty entries are
                    // dropped.
                    comparison = string.Empty;
                    if (item.Contains("<"))
                    {
                        comparison = "<";
                    }
                    if (item.Contains(">"))
                    {
                        comparison = ">";
                    }

                    if (!string.IsNullOrEmpty(item))
                    {
                        raw = (comparison != string.Empty) ? item.Replace(comparison, string.Empty) : item;
                        raw = (string)treeNode.treeItemParameter.getProcessedFromRaw(raw);
                        processedValues.Add(comparison + raw);
                    }
                }
            }

            return string.Join(",", processedValues);
        }

        /// <summary>
        /// Reverse of the method above. The text is first split into items by
        /// CInstructionWatchParam.DeserializeRawValues. Without a tree node, or for parameters that
        /// are neither CStringParameter nor CValueParameter, the result is empty. Combo parameters
        /// throw ArgumentException. For a CStringParameter the items themselves become the result
        /// list. Items of a CValueParameter are converted as below and added to that list.
        /// </summary>
        private IList<string> getRawListFromProcessedString(string a_strProcessedValues)
        {
            List<string> rawValues = new List<string>();
            List<string> processedValues = CInstructionWatchParam.DeserializeRawValues(a_strProcessedValues).ToList();

            if (!isTreeNodeValid)
            {
                return rawValues;
            }

            if (treeNode.treeItemParameter is CComboParameter)
            {
                throw new ArgumentException("ComboBox processed values can not be converted!");
            }

            if (treeNode.treeItemParameter is CStringParameter)
            {
                rawValues = processedValues;
            }

            string[] splitted;
            string comparison = string.Empty;
            string processed = string.Empty;

            try
            {
                if (treeNode.treeItemParameter is CValueParameter)
                {
                    foreach (string item in processedValues)
                    {
                        splitted = item.Split(new string[] { ".." }, StringSplitOptions.None);

                        // A range needs exactly one ".." and text on both sides after trimming. A
                        // half-open range such as "5.." is dropped without any message.
                        if (splitted.Length == 2)
                        {
                            var start = splitted[0].Trim();
                            var end = splitted[1].Trim();
                            if (!string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end))
                            {
                                rawValues.Add(treeNode.treeItemParameter.getRawFromProcessed(start)
                                              + ".." + treeNode.treeItemParameter.getRawFromProcessed(end));
                            }
                        }
                        else
                        {
                            // As in the forward direction, ">" takes precedence over "<", and only
                            // the chosen sign is removed before conversion.
                            comparison = string.Empty;
                            if (item.Contains("<"))
                            {
                                comparison = "<";
                            }
                            if (item.Contains(">"))
                            {
                                comparison = ">";
                            }

                            processed = (comparison != string.Empty) ? item.Replace(comparison, string.Empty) : item;
                            // Text containing a colon is rebuilt as a first part, a dot, and then
                            // three colon-separated parts, with missing parts padded with 0.
                            // Example: "2.10:30" splits into ["2","10","30"] and becomes
                            // "2.10:30:0"; "1:5" becomes "1.5:0:0". Parts after the fourth are
                            // dropped.
                            if (processed.Contains(":"))
                            {
                                splitted = processed.Split(new char[] { '.', ':' }, StringSplitOptions.RemoveEmptyEntries);
                                processed = splitted[0] + ".";
                                int maxsplit = 4;
                                for (int i = 1; i < maxsplit; i++)
                                {
                                    if (i < splitted.Length)
                                        processed += splitted[i] + ":";
                                    else
                                        processed += "0:";
                                }
                                processed = processed.Remove(processed.Length - 1);
                            }
                            // A trailing dot is removed, so "5." converts as "5". Text that is
                            // empty or only whitespace at this point is skipped.
                            processed = processed.TrimEnd('.');

                            if (!string.IsNullOrEmpty(processed.TrimEnd()))
                            {
                                processed = treeNode.treeItemParameter.getRawFromProcessed(processed);
                                rawValues.Add(comparison + processed);
                            }
                        }

                    }
                }
            }
            catch (System.NotSupportedException ex)
            {
                System.Windows.MessageBox.Show("Can not get raw value from processed " + a_strProcessedValues + "! The processed value will be saved instedt. Exception: " + ex.Message);
                rawValues.Add(a_strProcessedValues);
            }
            catch (System.NotImplementedException ex)
            {
                System.Windows.MessageBox.Show("Can not get raw value from processed " + a_strProcessedValues + "! The processed value will be saved instedt. Exception: " + ex.Message);
                rawValues.Add(a_strProcessedValues);
            }
            return rawValues;
        }
    }
}
