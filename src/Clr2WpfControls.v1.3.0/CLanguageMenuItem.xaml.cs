using System;
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Clr2WpfControls {

/**
 * <summary> The language selection menu item. </summary>
 */
public partial class CLanguageMenuItem : MenuItem {
  
  #region EventListeners

  /**
   * <summary> Handles click event on the German language menu item. </summary>
   * 
   * <param name="a_sender"> References the UI object the event was thrown from. </param>
   * <param name="a_routedEventArgs"> Information on the UI event. </param>
   */
  private void m_ctrlLanguageGermanMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs) {
    
    // Only the other item is unchecked here; the clicked item toggles its own IsChecked, so a
    // second click on the checked item leaves neither checked.
    LanguageManager.SetLanguage("deu");
    m_ctrlLanguageEnglishMenuItem.IsChecked = false;
  
  }


  /**
   * <summary> Handles click event on the English language menu item. </summary>
   * 
   * <param name="a_sender"> References the UI object the event was thrown from. </param>
   * <param name="a_routedEventArgs"> Information on the UI event. </param>
   */
  private void m_ctrlLanguageEnglishMenuItem_Click(object a_sender, RoutedEventArgs a_routedEventArgs) {
    
    LanguageManager.SetLanguage("eng");
    m_ctrlLanguageGermanMenuItem.IsChecked = false;
 
  }

  #endregion

  #region Methods

  /**
   * <summary> Initializes the GUI elements according to the given three letter ISO language name. </summary>
   * 
   * <param name="a_strThreeLetterIsoLanguageName"> The three letter ISO language name. </param>
   */
  public void init(String a_strThreeLetterIsoLanguageName) {
    
    // Only "deu" and "eng" are recognised; any other value, including null, is traced as an error
    // and leaves both items unchecked. Existing checks are never cleared, so calling init twice
    // can check both.
    switch(a_strThreeLetterIsoLanguageName) {
     
      case "deu":
        m_ctrlLanguageGermanMenuItem.IsChecked = true;
        break;

      case "eng":
        m_ctrlLanguageEnglishMenuItem.IsChecked = true;
        break;

      default:
        // The unknown name is quoted in the trace so empty or whitespace input stays visible.
        CTracer.traceError("CLanguageMenuItem.init", CClr2WpfControlsResources.LANGUAGE_MANAGER.getString("UnknownThreeLetterIsoLanguageName") + "\"" + a_strThreeLetterIsoLanguageName + "\"");
        break;

    }

  }
  #endregion

  #region Constructors

  /**
   * <summary> Initializes an instance of this class. </summary>
   */
  public CLanguageMenuItem() {
   
    InitializeComponent();

  }

  #endregion

}

}
