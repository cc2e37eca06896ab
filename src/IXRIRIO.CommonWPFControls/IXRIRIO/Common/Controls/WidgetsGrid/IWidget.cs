using System;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.Common.Controls.WidgetsGrid
{
  /// <summary>A widget of the CWidgetsGrid (CWidget, or a CWidgetItem that wraps one).</summary>
  public interface IWidget
  {
    int columnSpan { get; set; }
    int rowSpan { get; set; }
    Guid guid { get; }
    string title { get; }
    CBaseLanguageResourceManager languageResourceManager { get; set; }
  }
}
