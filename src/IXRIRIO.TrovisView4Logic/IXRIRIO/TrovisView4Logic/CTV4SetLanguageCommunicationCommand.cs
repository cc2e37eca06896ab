/*
 * Queued step that switches the language: execute sets it on the shared CTV4LanguageManager first
 * and then on the communication thread. It has no callback, tag or command arguments, is marked as
 * final step and returns false.
 */
using IXRIRIO.commData;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4SetLanguageCommunicationCommand : CTV4BaseCommunicationCommand
        {
        private string m_strLanguage;
        public CTV4SetLanguageCommunicationCommand(string a_strLanguage)
            : base(null, TCommunicationCommand.none, null, true, null)
            {
            m_strLanguage = a_strLanguage;
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            CTV4LanguageManager.languageManager.setLanguage(m_strLanguage);
            communicationThread.threadSetLanguage(m_strLanguage);
            return false;
            }
        }
    }
