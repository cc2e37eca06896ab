/*
 * Button activated by both Enter and Escape, labelled with the localized close text and at least
 * 100 units wide; translate refreshes the label.
 */
namespace IXRIRIO.CommonWPFControls;

using System.Windows.Controls;

/// <summary>
/// Close button
/// </summary>
public class CCloseButton : Button
{
    /// <summary>
    /// Constructor.
    /// </summary>
    public CCloseButton()
    {
        IsDefault = true;
        IsCancel = true;
        translate();
        MinWidth = 100.0;
    }

    public void translate()
    {
        Content = new TextBlock() { Text = CWPFCommonLanguages.rm.getString("strCloseButton") };
    }
}
