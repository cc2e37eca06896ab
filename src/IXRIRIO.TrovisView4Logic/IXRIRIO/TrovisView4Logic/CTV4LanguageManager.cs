using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Managing CBaseLanguageResourceManager
    /// </summary>
    internal class CTV4LanguageManager
    {
            #region Members
        /// <summary>
        /// file name of the language settings
        /// </summary>
        private const string LANGUAGE_DATABASE_NAME = "TV4LanguageSettings.xml";

        /// <summary>
        /// save the current languageManager
        /// </summary>
        private static CBaseLanguageResourceManager m_LanguageManager;
            #endregion //Members

            #region Properties
        /// <summary>
        /// current Language Resource Manager
        /// </summary>
        public static CBaseLanguageResourceManager languageManager
        {
            // The instance is created once by the static constructor and shared by all users.
            get
            {
                return m_LanguageManager;
            }
        }
            #endregion // properties

            #region constructors
        /// <summary>
        /// initialize the static reference
        /// </summary>
        static CTV4LanguageManager()
        {
            // Runs once per application domain, before the first access to the class.
            m_LanguageManager = new CBaseLanguageResourceManager(LANGUAGE_DATABASE_NAME);
        }
        #endregion //constructors
    }
}
