/*
 * Loads an icon image by file name from the current database module's directory, using the shared
 * icon manager.
 */
using System.Windows.Media;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.TrovisView4SettingsManager;

namespace IXRIRIO.View4
{
    class CTV4IconManager
    {

        public static ImageSource getImage(string a_strFileName, bool a_bThrowsException)
        {
            return CIconManager.getImage(a_strFileName, CSettingsManager.getModuleDirectory(CProgramm.database.moduleFullKey, false), a_bThrowsException);
        }
    }
}
