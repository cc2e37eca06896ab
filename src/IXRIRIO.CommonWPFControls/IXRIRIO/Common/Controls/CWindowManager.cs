using IXRIRIO.CommonWPFControls.Properties;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Windows;

namespace IXRIRIO.Common.Controls
{
    /// <summary>
    /// This static class implements a CWindowManager object which is able to store and restore the information (e.g. size
    /// and position) of top-level custom windows which are created by IXRIRIO plugins (or the core modules).
    /// To restore tha information of a top-level custom window, the window needs to define its specific GUID statically.
    /// </summary>
    public static class CWindowManager
    {
        #region Contants

        /// <summary>
        /// The separator which is used to separate the different CWindowInfo objects contained in a .NET
        /// property settings entry list.
        /// </summary>
        private const string SEPARATOR = @"||";

        #endregion

        #region Private variables

        /// <summary>
        /// Stores the associations between GUIDs and the corresponding window information objects.
        /// </summary>
        private static Dictionary<Guid, CWindowInfo> m_windowsInfo;

        #endregion

        #region Ctor

        /// <summary>
        /// Static ctor.
        /// </summary>
        static CWindowManager()
        {
            // This runs once, on first use of the class. Any parse failure or duplicate GUID in
            // the stored settings throws here and surfaces as a TypeInitializationException.
            m_windowsInfo = new Dictionary<Guid, CWindowInfo>();

            IXRIRIO.CommonWPFControls.Properties.Settings settings = IXRIRIO.CommonWPFControls.Properties.Settings.Default;
            // Splitting on "||" while dropping empty entries lets an empty setting give an empty
            // dictionary. Single "|" separators inside each entry stay intact for
            // CWindowInfo.parse.
            String[] serializedWindowInfoObjects = settings.WindowsInfo.Split(new string[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String strCurrentWindowInfoObject in serializedWindowInfoObjects)
            {
                CWindowInfo windowInfo = CWindowInfo.parse(strCurrentWindowInfoObject);
                // Add throws if the stored settings contain the same GUID twice.
                m_windowsInfo.Add(windowInfo.guid, windowInfo);
            }
        }

        #endregion

        #region Static operations

        /// <summary>
        /// Returns the window info object for the given window GUID.
        /// </summary>
        /// <param name="a_windowGuid">
        /// The window's GUID. The CWindowInfo object is retrieved depending on this GUID.
        /// </param>
        /// <returns>
        /// A CWindowInfo object related to the given window GUID.
        /// </returns>
        /// <remarks>
        /// If there is no window with the given GUID related to the given window GUID, a new default CWindowInfo object is returned.
        /// In that case, the information of the new default CWindowInfo object is stored along with the associations
        /// relative to the next restart.
        /// </remarks>
        public static CWindowInfo getWindowInfo(Guid a_windowGuid)
        {
            // Entries are returned by reference, so changes made through the internal setters are
            // persisted at the next save.
            if (m_windowsInfo.ContainsKey(a_windowGuid))
            {
                return m_windowsInfo[a_windowGuid];
            }

            CWindowInfo windowInfo = new CWindowInfo(a_windowGuid);
            // An unknown GUID gets a default entry, 480 high and 640 wide at position -1/-1, and
            // it is written to the settings immediately.
            m_windowsInfo.Add(a_windowGuid, windowInfo);

            save();

            return windowInfo;
        }

        /// <summary>
        /// Saves the associations between GUIDs and the corresponding window information objects.
        /// </summary>
        /// <remarks>
        /// The information of the current CWindowInfo objects is stored to the .NET property settings list 
        /// to ensure that they are restored after the next application restart.
        /// </remarks>
        public static void save()
        {
            // The entries are joined with "||", with no leading or trailing separator. Two entries
            // give "a||b", which the static constructor splits back into two.
            string windowsInfoPropertyStringValue = string.Empty;

            foreach (CWindowInfo currentWindowInfo in m_windowsInfo.Values)
            {
                if (windowsInfoPropertyStringValue != string.Empty)
                {
                    windowsInfoPropertyStringValue += SEPARATOR;
                }

                windowsInfoPropertyStringValue += currentWindowInfo.ToString();
            }

            Settings settings = Settings.Default;
            settings.WindowsInfo = windowsInfoPropertyStringValue;
            // Every call rewrites the whole list to the user settings.
            settings.Save();
        }

        #endregion
    }
}
