/*
 * Draws one text label at a point given in axis values, rotated and optionally kept inside the
 * panel, and keeps its styling in two-way sync with a CAxeBoundTextData object. Each data field is
 * mirrored by a dependency property. Edits on the data side reach the properties through the
 * instance handler, and edits on the property side reach the data object through the static
 * callback. Two flags, each set by one direction and checked by the other, stop a change from
 * echoing back. OnRender reads only the dependency properties, so both sides show up on screen
 * once they are synchronized.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using IXRIRIO.DraveNiaAllBase;
using System.Globalization;

namespace IXRIRIO.DraveNiaWPF
{
  public class CAxeBoundText : CAxeBoundGraphPanelContent
  {
    #region Dependency properties

    public static DependencyProperty textProperty;
    public string text
    {
      get { return (string)GetValue(textProperty); }
      set { SetValue(textProperty, value); }
    }

    public static DependencyProperty pointProperty;
    public System.Windows.Point point
    {
      get { return (System.Windows.Point)GetValue(pointProperty); }
      set { SetValue(pointProperty, value); }
    }

    public static DependencyProperty fontSizeProperty;
    public double fontSize
    {
      get { return (double)GetValue(fontSizeProperty); }
      set { SetValue(fontSizeProperty, value); }
    }

    public static DependencyProperty fontFamilyProperty;
    public System.Windows.Media.FontFamily fontFamily
    {
      get { return (System.Windows.Media.FontFamily)GetValue(fontFamilyProperty); }
      set { SetValue(fontFamilyProperty, value); }
    }

    public static DependencyProperty fontStyleProperty;
    public System.Windows.FontStyle fontStyle
    {
      get { return (System.Windows.FontStyle)GetValue(fontStyleProperty); }
      set { SetValue(fontStyleProperty, value); }
    }

    public static DependencyProperty foregroundProperty;
    public System.Windows.Media.Brush foreground
    {
      get { return (System.Windows.Media.Brush)GetValue(foregroundProperty); }
      set { SetValue(foregroundProperty, value); }
    }

    public static DependencyProperty anchorBottomProperty;
    public bool anchorBottom
    {
      get { return (bool)GetValue(anchorBottomProperty); }
      set { SetValue(anchorBottomProperty, value); }
    }

    public static DependencyProperty rotationAngleProperty;
    public double rotationAngle
    {
      get { return (double)GetValue(rotationAngleProperty); }
      set { SetValue(rotationAngleProperty, value); }
    }

    public static DependencyProperty avoidClippingProperty;
    public bool avoidClipping
    {
      get { return (bool)GetValue(avoidClippingProperty); }
      set { SetValue(avoidClippingProperty, value); }
    }

    /// <summary>
    /// Registers every property with AffectsRender, so any change schedules a new OnRender. All of
    /// them except fontStyle also route changes through axeBoundTextDepPropertyChanged, which
    /// writes them into the data object.
    /// </summary>
    static CAxeBoundText()
    {
      // Register dependency properties.
      textProperty = DependencyProperty.Register("text", typeof(string), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata("",
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
      pointProperty = DependencyProperty.Register("point", typeof(System.Windows.Point), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(new System.Windows.Point(),
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
      fontSizeProperty = DependencyProperty.Register("fontSize", typeof(double), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(12.0,
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
      fontFamilyProperty = DependencyProperty.Register("fontFamily", typeof(System.Windows.Media.FontFamily), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(new System.Windows.Media.FontFamily("Tahoma"),
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
      foregroundProperty = DependencyProperty.Register("foreground", typeof(System.Windows.Media.Brush), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(System.Windows.Media.Brushes.Black,
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
      // fontStyle has no change callback and no case in either switch, so it only affects
      // rendering and is never stored in the data object.
      fontStyleProperty = DependencyProperty.Register("fontStyle", typeof(System.Windows.FontStyle), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(System.Windows.FontStyles.Normal,
                                       FrameworkPropertyMetadataOptions.AffectsRender));
      anchorBottomProperty = DependencyProperty.Register("anchorBottom", typeof(bool), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(false,
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
      rotationAngleProperty = DependencyProperty.Register("rotationAngle", typeof(double), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(0.0,
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
      avoidClippingProperty = DependencyProperty.Register("avoidClipping", typeof(bool), typeof(CAxeBoundText),
          new FrameworkPropertyMetadata(false,
                                       FrameworkPropertyMetadataOptions.AffectsRender,
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));

      // The inherited ToolTip callback is read before the override replaces it, so the ToolTip
      // case can still forward to it. The new metadata also makes an empty string the default
      // tooltip for this type.
      var oldToolTipMetaData = ToolTipProperty.GetMetadata(typeof(CAxeBoundText));
      m_oldToolTipCallback = oldToolTipMetaData.PropertyChangedCallback;
      ToolTipProperty.OverrideMetadata(typeof(CAxeBoundText),
          new FrameworkPropertyMetadata("",
                                       new PropertyChangedCallback(axeBoundTextDepPropertyChanged)));
    }

    /// <summary>
    /// Holds the ToolTip callback that was in place before the override. It may be null, which is
    /// why the call site uses ?.Invoke.
    /// </summary>
    private static PropertyChangedCallback m_oldToolTipCallback;

    #endregion

    public IXRIRIO.DraveNiaAllBase.CAxeBoundTextData axeBoundTextData
    {
      get {return m_axeBoundTextData;}
      // Detaches from the old instance first, so the old data object can no longer push values
      // into this control. Re-assigning the same instance leaves exactly one subscription, because
      // the unsubscribe runs before initAxeBoundTextDataDepPropertyBindings subscribes again.
      set
      {
        // Unregister property change handler from old instance
        if (m_axeBoundTextData != null)
        {
          m_axeBoundTextData.PropertyChanged -= axeBoundTextDataPropertyChanged;
        }

        m_axeBoundTextData = value;
        initAxeBoundTextDataDepPropertyBindings();
      }
    }
    private CAxeBoundTextData m_axeBoundTextData;

    /// <summary>
    /// Set while data-side changes are copied into dependency properties, so the static callback
    /// does not write the same value back into the data object.
    /// </summary>
    private bool m_bInAxeBoundTextDataChanged;
    /// <summary>
    /// Set while property-side changes are written into the data object, so the PropertyChanged
    /// handler ignores the notification that results from that write.
    /// </summary>
    private bool m_bInAxeBoundTextDataDepPropertyChanged;

    /// <summary>
    /// Starts with a default data object so that every property has a backing instance before any
    /// caller assigns one.
    /// </summary>
    public CAxeBoundText()
    {
      // Init member variables.
      m_axeBoundTextData = new CAxeBoundTextData();
      initAxeBoundTextDataDepPropertyBindings();
    }

    /// <summary>
    /// Copies every data field into its dependency property and only then subscribes. A SetValue
    /// that changes a value still runs the static callback, which writes the converted value back
    /// (for example, the color string regenerated by getStringFromColor). That write-back cannot
    /// echo, because the handler is not attached yet.
    /// </summary>
    private void initAxeBoundTextDataDepPropertyBindings()
    {
      // Initialize dependency properties.
      SetValue(textProperty, m_axeBoundTextData.text);
      SetValue(pointProperty, m_axeBoundTextData.point.toPoint());
      SetValue(fontSizeProperty, m_axeBoundTextData.fontSize);
      SetValue(fontFamilyProperty, new System.Windows.Media.FontFamily(m_axeBoundTextData.fontFamily));
      // The data object stores color as a string, so each sync parses it and wraps the result in a
      // new SolidColorBrush.
      SetValue(foregroundProperty, new System.Windows.Media.SolidColorBrush(IXRIRIO.CommonWPFControls.CColorHelper.colorFromString(m_axeBoundTextData.color)));
      SetValue(anchorBottomProperty, m_axeBoundTextData.anchorBottom);
      SetValue(rotationAngleProperty, m_axeBoundTextData.rotationAngle);
      SetValue(avoidClippingProperty, m_axeBoundTextData.avoidClipping);
      ToolTip = m_axeBoundTextData.toolTip;

      // Register property change handler.
      m_axeBoundTextData.PropertyChanged += axeBoundTextDataPropertyChanged;
    }

    /// <summary>
    /// Copies the named data field into its matching property. The data field "color" maps to the
    /// foreground property. A name not listed in the switch changes nothing.
    /// </summary>
    private void axeBoundTextDataPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // This notification was caused by axeBoundTextDepPropertyChanged writing to the data object,
      // so copying it back would be redundant.
      if (m_bInAxeBoundTextDataDepPropertyChanged) return;

      m_bInAxeBoundTextDataChanged = true;

      switch (e.PropertyName)
      {
        case "text":
          this.text = m_axeBoundTextData.text;
          break;

        case "point":
          this.point = m_axeBoundTextData.point.toPoint();
          break;

        case "fontSize":
          this.fontSize = m_axeBoundTextData.fontSize;
          break;

        case "fontFamily":
          this.fontFamily = new System.Windows.Media.FontFamily(m_axeBoundTextData.fontFamily);
          break;

        case "color":
          this.foreground = new System.Windows.Media.SolidColorBrush(IXRIRIO.CommonWPFControls.CColorHelper.colorFromString(m_axeBoundTextData.color));
          break;

        case "anchorBottom":
          this.anchorBottom = m_axeBoundTextData.anchorBottom;
          break;

        case "rotationAngle":
          this.rotationAngle = m_axeBoundTextData.rotationAngle;
          break;

        case "avoidClipping":
          this.avoidClipping = m_axeBoundTextData.avoidClipping;
          break;

        case "toolTip":
          ToolTip = m_axeBoundTextData.toolTip;
          break;
      }

      m_bInAxeBoundTextDataChanged = false;
    }

    /// <summary>
    /// Shared by all the registered properties. The switch keys on the registered property name, so
    /// "ToolTip" here is the framework property's own name.
    /// </summary>
    private static void axeBoundTextDepPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // Get instance that raised property change event.
      CAxeBoundText axeBoundText = (d as CAxeBoundText);

      // The change came from axeBoundTextDataPropertyChanged, and the data object already holds
      // this value.
      if (axeBoundText.m_bInAxeBoundTextDataChanged) return;

      axeBoundText.m_bInAxeBoundTextDataDepPropertyChanged = true;

      switch (e.Property.Name)
      {
        case "text":
          axeBoundText.m_axeBoundTextData.text = (string)e.NewValue;
          break;

        case "point":
          axeBoundText.m_axeBoundTextData.point = ((System.Windows.Point)e.NewValue).toTPoint();
          break;

        case "fontSize":
          axeBoundText.m_axeBoundTextData.fontSize = (double)e.NewValue;
          break;

        case "fontFamily":
          axeBoundText.m_axeBoundTextData.fontFamily = ((System.Windows.Media.FontFamily)e.NewValue).Source;
          break;

        case "foreground":
          // Only a solid brush has a single color to store. Gradients, other brushes and null all
          // store the fixed fallback string instead.
          if ((e.NewValue is System.Windows.Media.SolidColorBrush))
          {
            System.Windows.Media.Color color = (e.NewValue as System.Windows.Media.SolidColorBrush).Color;
            axeBoundText.m_axeBoundTextData.color = IXRIRIO.CommonWPFControls.CColorHelper.getStringFromColor(color);
          }
          else
          {
            axeBoundText.m_axeBoundTextData.color = "0xFF000000";
          }
          break;

        case "rotationAngle":
          axeBoundText.m_axeBoundTextData.rotationAngle = (double)e.NewValue;
          break;

        case "anchorBottom":
          axeBoundText.m_axeBoundTextData.anchorBottom = (bool)e.NewValue;
          break;

        case "avoidClipping":
          axeBoundText.m_axeBoundTextData.avoidClipping = (bool)e.NewValue;
          break;

        case "ToolTip":
          // ToolTip can hold any object. Only its ToString result is kept, and null stays null.
          // Forwarding to the saved callback keeps the inherited tooltip behavior working.
          axeBoundText.m_axeBoundTextData.toolTip = e.NewValue?.ToString();
          m_oldToolTipCallback?.Invoke(d, e);
          break;
      }

      axeBoundText.m_bInAxeBoundTextDataDepPropertyChanged = false;
    }

    protected override void OnRender(System.Windows.Media.DrawingContext a_drawingContext)
    {
      // Clips all drawing to the element's own bounds. This clip is popped at the end of the
      // method.
      a_drawingContext.PushClip(new RectangleGeometry(new Rect(RenderSize)));

      var typeface = new System.Windows.Media.Typeface(this.fontFamily, this.fontStyle,
                                                       FontWeights.Normal, FontStretches.Normal);

      // Culture and flow direction are fixed. The Width and Height of this text are used below for
      // anchoring and clamping.
      var formattedText = new CFormattedTextEx(this,
                                                text, CultureInfo.InvariantCulture,
                                                System.Windows.FlowDirection.LeftToRight,
                                                typeface, this.fontSize, this.foreground);

      // Converts the axis values into pixel positions within the element's current size. This
      // gives the text's unrotated top-left origin.
      double x = xAxeCore.convertValueToScreenValue(point.X, ActualWidth);
      double y = yAxeCore.convertValueToScreenValue(point.Y, ActualHeight);

      // Moves the origin by the text height so the text's bottom edge, rather than its top, sits
      // on the point. The shift follows the rotation bucket of rotationAngle % 360: [0,45) uses y
      // -= h, [45,135) uses x += h, [135,225) uses y += h, and [225,360) uses x -= h. For example,
      // at 90° the text runs downward and extends left of the origin, so x += h moves its bottom
      // edge back onto the point. At 300° the text is treated like 270°.
      if (anchorBottom)
      {
        if ((rotationAngle % 360.0) < 45)
          y -= formattedText.Height;
        if ((rotationAngle % 360.0) >= 45 && (rotationAngle % 360.0) < 135)
          x += formattedText.Height;
        if ((rotationAngle % 360.0) >= 135 && (rotationAngle % 360.0) < 225)
          y += formattedText.Height;
        if ((rotationAngle % 360.0) >= 225)
          x -= formattedText.Height;
      }

      // Clamps the origin so the rotated text box stays inside ActualWidth by ActualHeight. The
      // box spans w wide and h high at 0°, [x-h, x] by [y, y+w] at 90°, [x-w, x] by [y-h, y] at
      // 180°, and [x, x+h] by [y-w, y] at 270°.
      if (avoidClipping)
      {
        if ((rotationAngle % 360.0) < 45)
        {
          if (x < 0) x = 0;
          if (y < 0) y = 0;
          // The upper-bound checks run after the lower-bound ones. If the text is wider than the
          // element, x ends up negative and the text's right end stays visible. Example:
          // ActualWidth 200, text width 50, x 180 gives x = 150.
          if (x + formattedText.Width > ActualWidth)
            x = ActualWidth - formattedText.Width;
          if (y + formattedText.Height > ActualHeight)
            y = ActualHeight - formattedText.Height;
        }
        if ((rotationAngle % 360.0) >= 45 && (rotationAngle % 360.0) < 135)
        {
          if (x < formattedText.Height) x = formattedText.Height;
          if (y < 0) y = 0;
          if (x > ActualWidth) x = ActualWidth;
          if (y > ActualHeight - formattedText.Width) y = ActualHeight - formattedText.Width;
        }
        if ((rotationAngle % 360.0) >= 135 && (rotationAngle % 360.0) < 225)
        {
          if (x < formattedText.Width) x = formattedText.Width;
          if (y < formattedText.Height) y = formattedText.Height;
          if (x > ActualWidth) x = ActualWidth;
          if (y > ActualHeight) y = ActualHeight;
        }
        if ((rotationAngle % 360.0) >= 225)
        {
          if (x < 0) x = 0;
          if (y < formattedText.Width) y = formattedText.Width;
          if (x > ActualWidth - formattedText.Height) x = ActualWidth - formattedText.Height;
          if (y > ActualHeight) y = ActualHeight;
        }
      }

      // Rotates about the computed origin, so the origin stays fixed while the text turns around
      // it. Positive angles turn clockwise on screen, which is why the buckets above treat 90° as
      // text running downward.
      a_drawingContext.PushTransform(new RotateTransform(rotationAngle, x, y));
      a_drawingContext.DrawText(formattedText, new Point(x, y));
      // Pops the rotation, then the clip. The pushes and pops must stay paired in this order.
      a_drawingContext.Pop();

      a_drawingContext.Pop();
    }
  }
}
