using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Clr2WpfControls {

/**
 * <summary> A user control that is used as sub item of a <see cref="CProgressControl"/>  </summary>
 */ 
public partial class CProgressDetailsItem : UserControl {
  
  #region Public Properties
  
  /** Dependency property for the image's source. */
  public static readonly DependencyProperty imageSourceProperty = DependencyProperty.Register("imageSource", typeof(BitmapImage), typeof(CProgressDetailsItem), new FrameworkPropertyMetadata(null));
  
  /** Gets/sets the source of the item's image. */
  public BitmapImage imageSource {
    get { return (BitmapImage)GetValue(imageSourceProperty); } 
    private set { SetValue(imageSourceProperty, value); } 
  }


  /** Dependency property for the label's content */
  public static readonly DependencyProperty labelContentProperty = DependencyProperty.Register("labelContent", typeof(String), typeof(CProgressDetailsItem), new FrameworkPropertyMetadata(null));
  
  /** Gets/sets the label's content.*/
  public string labelContent {
    get { return (string)GetValue(labelContentProperty); }
    private set { SetValue(labelContentProperty, value); }
  }

  /** Dependency property for the progress bar's value */
  public static readonly DependencyProperty progressBarValueProperty = DependencyProperty.Register("progressBarValue", typeof(int), typeof(CProgressDetailsItem), new FrameworkPropertyMetadata(0));

  /** Gets/sets the progress bar value. */
  public int progressBarValue {
    
    get { return (int)GetValue(progressBarValueProperty); }
    private set {
      
      SetValue(progressBarValueProperty, value);

      // Once hidden at 100 or more the bar is never shown again; the setter is only called from
      // the constructor, so each item is fixed at creation.
      if (value > 99) {

        m_ctrlProgressBar.Visibility = Visibility.Hidden;
      
      }

    }

  }
 
#endregion

  #region Constructors

  /**
   * <summary>
   * Constructor for progress control item. </summary>
   * 
   * <param name="a_nProgress"> The progress percentage </param>
   * <param name="a_strLabelContent"> The label content text. </param>
   * <param name="a_imageSource"> The source of the image to be shown beside the label content</param>
   */
  public CProgressDetailsItem(int a_nProgress, String a_strLabelContent, BitmapImage a_imageSource) {
    
    // Initialize component
    InitializeComponent();

    // Initialize contents
    progressBarValue = a_nProgress;
    // Values are set after InitializeComponent because the progressBarValue setter touches
    // m_ctrlProgressBar, which is null before it.
    labelContent = a_strLabelContent;
    imageSource = a_imageSource;
    
  }

  #endregion

}

}
