namespace IXRIRIO.CommonWPFControls;

using System;
using System.Windows.Controls;

/// <summary>
/// Attachable caption text block.
/// </summary>
public class CCaptionTextBlock : TextBlock
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CCaptionTextBlock"/> class.
    /// </summary>
    public CCaptionTextBlock()
    {
        // A new GUID gives each instance a unique default name until one is set.
        captionName = Guid.NewGuid().ToString();
        // -1 marks the caption as not yet assigned to a page.
        pageNr = -1;
    }

    /// <summary>
    /// Name to identify the caption text block.
    /// </summary>
    public string captionName { get; set; }

    /// <summary>
    /// Number of the page this <see cref="CCaptionTextBlock"/> belongs to.
    /// </summary>
    public int pageNr { get; set; }
}
