/*
 * Describes one context menu entry by its entry type and whether it is enabled.
 */
namespace IXRIRIO.TV4Interfaces
{
  public class CTV4ContextMenuItem
  {
    public bool enabled { get; set; }
    private CTV4ContextMenuItem.TContextMenuEntryType m_contextMenuType;
    public CTV4ContextMenuItem.TContextMenuEntryType contextMenuType { get { return m_contextMenuType; } set { m_contextMenuType = value; } }

    /// <summary>
    /// Action entries are interleaved with Line1 to Line5 values. Nothing is the first value, 0, so
    /// the parameterless constructor yields an item of type Nothing with enabled false.
    /// </summary>
    public enum TContextMenuEntryType
    {
      Nothing,
      Edit,
      Line1,
      Execute,
      Read,
      Write,
      Line2,
      Default,
      Min,
      Max,
      Line3,
      Print,
      Line4,
      Save,
      Line5,
      Export
    }

    public CTV4ContextMenuItem()
    {     
    }

    public CTV4ContextMenuItem(bool a_bEnabled, TContextMenuEntryType a_contextMenuType)
    {    
      enabled = a_bEnabled;
      m_contextMenuType = a_contextMenuType;
    }
  }
}
