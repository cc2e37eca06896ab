/*
 * Exposes one shared language resource manager for these controls, loaded from an XML file,
 * through a subclass of the base manager that translates WPF elements.
 */
using IXRIRIO.TurboDataSet;
using IXRIRIO.LanguageResourceManager;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.CommonWPFControls {
  public class CWPFCommonLanguages {
    /// <summary>
    /// Created before the class is first used and then shared by every caller of rm.
    /// </summary>
    private static CWPFLanguageResourceManager m_rm = new CWPFLanguageResourceManager("CommonWPFControlsLanguages.xml");

    public static CWPFLanguageResourceManager rm {
      get { return CWPFCommonLanguages.m_rm; }
    }
  }

  public class CWPFLanguageResourceManager : CBaseLanguageResourceManager {

    #region constructors

    public CWPFLanguageResourceManager(string a_strXMLFile) 
      : base(a_strXMLFile) {
    }

    public CWPFLanguageResourceManager(CTurboDataTable a_languageTable) : base(a_languageTable) {
    }

    #endregion

    public void translateControl(FrameworkElement a_FrameworkElement) {
      this.translateObject(a_FrameworkElement);
    }
  }
}
