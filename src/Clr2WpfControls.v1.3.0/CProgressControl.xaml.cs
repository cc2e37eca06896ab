using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

using IXRIRIO.LittleTools;

namespace IXRIRIO.Clr2WpfControls {

/**
 * <summary> A WPF user control to show progress of specific actions.</summary>
 */
public partial class CProgressControl : UserControl {

  #region Constants

  /** The red progress bar brush. */
  private static readonly LinearGradientBrush RED_PROGRESS_BAR_FOREGROUND_BRUSH = new LinearGradientBrush {
     GradientStops = new GradientStopCollection {
       new GradientStop(Colors.Red,      0.5),
       new GradientStop(Colors.DarkRed,  1.0)
     },
     StartPoint = new Point(0, 0),
     EndPoint   = new Point(0, 1)
  };


  /** The yellow progress bar brush. */
  private static readonly LinearGradientBrush YELLOW_PROGRESS_BAR_FOREGROUND_BRUSH = new LinearGradientBrush {
     GradientStops = new GradientStopCollection {
       new GradientStop(Colors.Yellow, 0.5),
       new GradientStop(Colors.Orange, 1.0)
     },
     StartPoint = new Point(0, 0),
     EndPoint   = new Point(0, 1)
  };

  #endregion

  #region Public Properties

  public static readonly DependencyProperty areProgressDetailsEnabledProperty = DependencyProperty.Register("areProgressDetailsEnabled", typeof(Boolean), typeof(CProgressControl), new FrameworkPropertyMetadata(true));
  
  /** Gets/sets a Boolean value that indicates if the progress details are to be shown. */
  public Boolean areProgressDetailsEnabled {
    get { return (Boolean)GetValue(areProgressDetailsEnabledProperty); }
    set { SetValue(areProgressDetailsEnabledProperty, value); }
  }


  /** Gets/sets a Boolean value that indicates if the percentage should be shown in action text. */
  public Boolean isPercentageNoticeEnabled {
    get; set;
  }

  
  public static readonly DependencyProperty isProgressDetailsExpanderExpandedProperty = DependencyProperty.Register("isProgressDetailsExpanderExpanded", typeof(Boolean), typeof(CProgressControl), new FrameworkPropertyMetadata(false));
  
  /** Gets/sets a Boolean value that indicates if the progress details expander is expanded. */
  public Boolean isProgressDetailsExpanderExpanded {
    get { return (Boolean)GetValue(isProgressDetailsExpanderExpandedProperty); }
    set { SetValue(isProgressDetailsExpanderExpandedProperty, value); }
  }


  /** Dependency property for the progressBar's background brush. */
  public static readonly DependencyProperty progressBarBackgroundBrushProperty = DependencyProperty.Register("progressBarBackgroundBrush", typeof(Brush), typeof(CProgressControl), new FrameworkPropertyMetadata(CClr2WpfControlsResources.RESOURCE_DICTIONARY["DefaultProgressBarBackgroundBrush"]));
  
  /** Gets/sets the background brush for the progressBar.*/
  public Brush progressBarBackgroundBrush {
    get { return (Brush)GetValue(progressBarBackgroundBrushProperty); }
    set { SetValue(progressBarBackgroundBrushProperty, value); }
  }


  /** Dependency property for the progressBar's foreground brush. */
  public static readonly DependencyProperty progressBarForegroundBrushProperty = DependencyProperty.Register("progressBarForegroundBrush", typeof(Brush), typeof(CProgressControl), new FrameworkPropertyMetadata(YELLOW_PROGRESS_BAR_FOREGROUND_BRUSH));
  
  /** Gets/sets the foreground brush for the progressBar.*/
  public Brush progressBarForegroundBrush {
    get { return (Brush)GetValue(progressBarForegroundBrushProperty); }
    set { SetValue(progressBarForegroundBrushProperty, value); }
  }

  #endregion

  #region Constructors

  /**
   * <summary> Initialization. </summary>
   */ 
  public CProgressControl() {
    InitializeComponent();
    m_ctrlProgressDetailsExpander.Header = CClr2WpfControlsResources.LANGUAGE_MANAGER.getString("DetailsText");
  }
  #endregion

  #region Private Helpers

  /**
   * <summary> Appends a remark that explains the percentage value. </summary>
   * 
   * <param name="a_strActionText"> The passed action text. </param>
   * <param name="a_nProgress"> The current progress percentage. </param>
   * 
   * <returns> The action text with percentage notice. </returns>
   */
  private String appendPercentageNotice(String a_strActionText, Int32 a_nProgress) {
    
    // 100 or more shows the text alone; e.g. 42 gives "Text (42%)".
    return a_nProgress < 100 ? a_strActionText + " (" + a_nProgress + "%)" : a_strActionText;
  
  }


  /**
   * <summary> Returns the status image of the given progress information. </summary>
   * 
   * <param name="a_progressInfo"> The progress information. </param>
   * 
   * <returns> The status image. </returns>
   */
  private BitmapImage getStatusImage(TProgressInfo a_progressInfo) {
   
    // Zero progress shows no icon even when isError is set, because this check comes first.
    if (a_progressInfo.progress == 0) {
    
      return null;
    
    }
    else if (a_progressInfo.isError) {
    
      // Error takes precedence over progress, so a failed step at 100 still shows the error icon.
      return new BitmapImage(new Uri("pack://application:,,,/" + CClr2WpfControlsResources.CCLR2WPFCONTROLS_COMPONENT_IDENTIFIER + "/Images/delete2.png"));
    
    }
    else if (a_progressInfo.progress < 100) {
    
      return new BitmapImage(new Uri("pack://application:,,,/" + CClr2WpfControlsResources.CCLR2WPFCONTROLS_COMPONENT_IDENTIFIER + "/Images/hourglass.png"));
    
    }
    else {
    
      return new BitmapImage(new Uri("pack://application:,,,/" + CClr2WpfControlsResources.CCLR2WPFCONTROLS_COMPONENT_IDENTIFIER + "/Images/check2.png"));
    
    }
    
  }
  #endregion

  #region Methods

  /**
   * <summary> Update the progress information. </summary>
   * 
   * <param name="a_progressInfo"> The progress information. </param>
   */ 
  public void updateProgressInfo(TProgressInfo a_progressInfo) {

    // The detail list is rebuilt from scratch on every update.
    m_ctrlProgressDetailsListBox.Items.Clear();
    
    // Error colour wins over the completed colour; only exactly 100 counts as complete.
    if (a_progressInfo.isError) {
    
      m_ctrlProgressBar.Foreground = RED_PROGRESS_BAR_FOREGROUND_BRUSH;
    
    }
    else if (a_progressInfo.progress == 100) {
    
      m_ctrlProgressBar.Foreground = (Brush)CClr2WpfControlsResources.RESOURCE_DICTIONARY["GreenProgressBarForegroundBrush"];
    
    }
    else {
    
      m_ctrlProgressBar.Foreground = YELLOW_PROGRESS_BAR_FOREGROUND_BRUSH;
    
    }
    
    // The colour is set before this check, so an empty info still recolours the bar.
    if (TProgressInfo.isEmpty(a_progressInfo)) {
      
      m_ctrlProgressActionLabel.Content = CClr2WpfControlsResources.LANGUAGE_MANAGER.getString("PleaseWait");
      m_ctrlProgressBar.Value = 0.0;
      
      return;

    }
    
    m_ctrlProgressActionLabel.Content = isPercentageNoticeEnabled ? appendPercentageNotice(a_progressInfo.actionText, a_progressInfo.progress) : a_progressInfo.actionText;
    m_ctrlProgressBar.Value = a_progressInfo.progress;
    
    if (a_progressInfo.subProgressInfos != null) {
      
      foreach (TProgressInfo subProgressInfo in a_progressInfo.subProgressInfos) {
       
        String strAction = subProgressInfo.actionText;

        // The error details are appended only when they differ from the action text, to avoid
        // repeating the same message.
        if (!String.IsNullOrEmpty(subProgressInfo.errorDetails) && subProgressInfo.actionText != subProgressInfo.errorDetails) {
          
          strAction += "! " + subProgressInfo.errorDetails;
        
        }

        if (isPercentageNoticeEnabled) {
          
          strAction = appendPercentageNotice(strAction, subProgressInfo.progress);
        
        }

        // The status icon is decided from the sub-step's own progress and error flag, not the
        // parent's.
        m_ctrlProgressDetailsListBox.Items.Add(new CProgressDetailsItem(subProgressInfo.progress, strAction, getStatusImage(subProgressInfo)));
      
      }
    
    }

  }

  #endregion
  
}

}
