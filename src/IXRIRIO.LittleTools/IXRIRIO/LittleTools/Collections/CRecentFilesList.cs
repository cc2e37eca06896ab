namespace IXRIRIO.LittleTools.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Win32;

    /// <summary>
    /// Keeps an ordered list of recent file names, oldest first, capped at maxFilesCount by
    /// dropping the oldest. Names already in the list are ignored when added. The list is saved as
    /// registry values RecentFile0, RecentFile1 and so on under a RecentFiles subkey. Loading
    /// appends those values through addFiles, so they merge with the current list.
    /// </summary>
    public class CRecentFilesList : IEnumerable<string>
    {
        #region Constants

        private const string RECENT_FILE_REG_KEY_NAME = "RecentFile";
        private const string RECENT_FILES_REG_KEY_DIR = "RecentFiles";

        #endregion

        #region Fields

        /// <summary>
        /// Default of 5; the setter accepts only 3 to 20.
        /// </summary>
        private int m_nMaxFilesCount = 5;
        private List<string> m_recentFilesList = new List<string>();

        #endregion

        #region Events

        public event EventHandler recentFilesChanged;

        #endregion

        #region Properties

        public int count
        {
            get { return m_recentFilesList.Count; }
        }

        public int maxFilesCount
        {
            get { return m_nMaxFilesCount; }
            set
            {
                // Lowering the limit does not trim the list until the next addFiles that adds a
                // new name.
                if ( value < 3 || value > 20 )
                {
                    throw new ArgumentOutOfRangeException(
                        "The maximum number of recent files must be between 3 and 20!" );
                }
                m_nMaxFilesCount = value;
            }
        }

        #endregion

        public IEnumerator<string> GetEnumerator()
        {
            return m_recentFilesList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_recentFilesList.GetEnumerator();
        }
        
        [DebuggerStepThrough]
        public void addFile( string a_strFileName )
        {
            addFiles( new string[] { a_strFileName } );
        }

        public void addFiles( string[] a_strFileNames )
        {
            List<string> newFileNames = new List<string>( a_strFileNames.Length );
            
            foreach ( var fileName in a_strFileNames )
            {
                // Only the existing list is checked, so a known name keeps its old position. A
                // name repeated within one call is added each time: [a,b] plus [b,c,c] gives
                // [a,b,c,c].
                if ( !m_recentFilesList.Contains( fileName ) )
                {
                    newFileNames.Add( fileName );
                }
            }

            // Nothing new means no trimming and no recentFilesChanged event.
            if ( newFileNames.Count < 1 )
            {
                return;
            }

            a_strFileNames = newFileNames.ToArray();

            m_recentFilesList.AddRange( a_strFileNames );

            // Trims from the front. For example, with a limit of 5, four entries plus three new
            // ones make 7, so the two oldest are removed.
            while ( m_recentFilesList.Count > maxFilesCount )
            {
                m_recentFilesList.RemoveAt( 0 );
            }

            if ( recentFilesChanged != null )
            {
                recentFilesChanged( this, EventArgs.Empty );
            }
        }

        public void loadFromRegistryKey( RegistryKey a_regKey )
        {
            using ( var subKey = a_regKey.OpenSubKey( RECENT_FILES_REG_KEY_DIR ) )
            {
                // A missing subkey leaves the list unchanged.
                if ( subKey == null ) { return; }

                var valueNames = subKey.GetValueNames();
                List<string> fileNames = new List<string>( valueNames.Length );

                foreach ( var valueName in valueNames )
                {
                    if ( !String.IsNullOrEmpty( valueName ) )
                    {
                        // Empty value names, such as the key's default value, are skipped. A value
                        // that is not a string makes this cast throw.
                        fileNames.Add( (string)subKey.GetValue( valueName ) );
                    }
                }

                addFiles( fileNames.ToArray() );
            }
        }

        public void saveToRegistryKey( RegistryKey a_regKey )
        {
            using ( var subKey = a_regKey.CreateSubKey( RECENT_FILES_REG_KEY_DIR ) )
            {
                for ( int i = 0; i < m_recentFilesList.Count; ++i )
                {
                    // Only indices 0 to count-1 are written; other values already under the subkey
                    // are left as they are.
                    subKey.SetValue( RECENT_FILE_REG_KEY_NAME + i, m_recentFilesList[i] );
                }
            }
        }
    }
}
