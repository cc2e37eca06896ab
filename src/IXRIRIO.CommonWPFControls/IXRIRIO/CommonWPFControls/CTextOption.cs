/*
 * Turns a TTextOption level into a WPF pair of TextFormattingMode and TextRenderingMode that
 * controls can bind to. The constructor is private, so only the shared globalTextOption instance
 * can be created. Setting the same value again does nothing. A new value updates both modes and
 * raises change notifications for all three properties. A value outside normal, sharper and
 * sharpest throws.
 */
using System;

using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.CommonWPFControls
{
  public class CTextOption : INotifyPropertyChanged
  {
    private TTextOption m_textOptions;
    public event PropertyChangedEventHandler PropertyChanged;

    private CTextOption()
    { }

    /// <summary>
    /// Only the textOption setter can change this.
    /// </summary>
    public TextFormattingMode textFormattingMode { get; private set; }
    public TextRenderingMode textRenderingMode { get; private set; }
    public TTextOption textOption
    {
      get
      {
        return m_textOptions;
      }

      set
      {
        if(m_textOptions != value)
        {
          m_textOptions = value;
          switch(m_textOptions)
          {
            // normal uses Ideal formatting with ClearType, sharper switches to Display formatting,
            // and sharpest also renders text aliased.
            case TTextOption.normal:
            {
              textFormattingMode = TextFormattingMode.Ideal;
              textRenderingMode = TextRenderingMode.ClearType;
              break;
            }

            case TTextOption.sharper:
            {
              textFormattingMode = TextFormattingMode.Display;
              textRenderingMode = TextRenderingMode.ClearType;
              break;
            }

            case TTextOption.sharpest:
            {
              textFormattingMode = TextFormattingMode.Display;
              textRenderingMode = TextRenderingMode.Aliased;
              break;
            }

            default:
            {
              throw new Exception("Unknown TTextOptions");
            }
          }

          // All three names are raised because bindings on the two modes would not otherwise see
          // that the derived values changed.
          if(PropertyChanged!=null)
          {
            PropertyChanged(this, new PropertyChangedEventArgs("textOption"));
            PropertyChanged(this, new PropertyChangedEventArgs("textRenderingMode"));
            PropertyChanged(this, new PropertyChangedEventArgs("textFormattingMode"));
          }
        }
      }
    }

    public static readonly CTextOption globalTextOption = new CTextOption();
  }
}
