using System;
using System.Windows;

using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Clr2WpfControls {
/**
 * <summary> Internal class CClr2WpfControlsResources</summary>
 */ 
internal static class CClr2WpfControlsResources {
  
  /** The pack identifier of this component. */
  internal const String CCLR2WPFCONTROLS_COMPONENT_IDENTIFIER = "Clr2WpfControls.v1.3.0;v1.3.0.6855;component";

  /** The URI of the resource dictionary file of this component. */
  internal const String CCLR2WPFCONTROLS_RESOURCE_DICTIONARY_FILE_URI = "pack://application:,,,/" + CCLR2WPFCONTROLS_COMPONENT_IDENTIFIER + "/Clr2WpfControlsResources.xaml";


  /** The language resource manager of this component. */
  internal static readonly CBaseLanguageResourceManager LANGUAGE_MANAGER = LanguageManager.GetLanguageResourceManager("Clr2WpfControlsLanguages.xml");


  /** The resource dictionary of this component. */
  internal static readonly ResourceDictionary RESOURCE_DICTIONARY = new ResourceDictionary {
    Source = new Uri(CCLR2WPFCONTROLS_RESOURCE_DICTIONARY_FILE_URI, UriKind.Absolute)
  };

}

}
