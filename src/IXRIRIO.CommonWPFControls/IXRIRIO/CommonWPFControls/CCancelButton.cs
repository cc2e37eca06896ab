/*
 * Button that Escape activates, labelled with the localized cancel text and at least 100 units
 * wide; translate can be called again to refresh the label.
 */
namespace IXRIRIO.CommonWPFControls;

using System.Windows.Controls;

/// <summary>
/// Cancel button
/// </summary>
public class CCancelButton : Button
{
    /// <summary>
    /// Constructor.
    /// </summary>
    public CCancelButton()
    {
        IsCancel = true;
        translate();
        MinWidth = 100.0;
    }

    public void translate()
    {
        Content = new TextBlock() { Text = CWPFCommonLanguages.rm.getString("strCancelButton") };
    }
}
