/*
 * Event data for a context menu that is about to open. The menu object and its source are fixed at
 * construction. Handlers may set cancelPopup, addOnName and popupSituation, which start at their
 * language defaults.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
  public class CContextMenuPopupEventArgs : EventArgs
  {
    public object contextMenu { get; private set; }
    public TContextMenuPopupSource contextMenuPopupSource { get; private set; }
    public bool cancelPopup { get; set; }
    public string addOnName { get; set; }
    public object popupSituation { get; set; }

    public CContextMenuPopupEventArgs(object a_contextMenu, TContextMenuPopupSource a_contextMenuPopupSource)
    {
      contextMenu = a_contextMenu;
      contextMenuPopupSource = a_contextMenuPopupSource;
    }
  }
}
