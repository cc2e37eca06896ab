/*
 * Base database that installs a delay-method invoker bound to itself. It keeps an optional
 * message-box provider's language in step with the database language, both when the provider is
 * assigned and whenever the language changes.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisLogic.Database
{
  public abstract class CTrovisDatabase : CBaseDatabase
  {
    private IMessageBoxProvider m_messageBoxProvider;
    public IMessageBoxProvider messageBoxProvider
    {
      get
      {
        return m_messageBoxProvider;
      }
      set
      {
        m_messageBoxProvider = value;
        if(messageBoxProvider != null)
          messageBoxProvider.setLanguage(language);
      }
    }

    public CTrovisDatabase()
    {
      delayMethodInvoker = new CTrovisDelayMethodInvoker {database = this};

      languageChangedEvent += (s,e) =>
      {
        if(messageBoxProvider != null)
          messageBoxProvider.setLanguage(language);
      };

    }
  }
}
