using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic {
    /// <summary>
    /// Menu items are addressed by index; every per-item array must have one entry per name in
    /// names.
    /// </summary>
    public abstract class CBaseMenuTable : CFunctionEnabled {
        protected bool[]        m_bSeparator;
        protected bool[]        m_bButton;
        protected bool[]        m_bDeviceCommunication;
        /// <summary>
        /// Visibility Array of this menu item for each user level.
        /// </summary>
        /// <seealso cref="T:CIxririoDatabaseLogic.CIxririoUserLevel"/>
        protected bool[][]      m_bVisible;

        /// <summary>
        /// The menu names.
        /// </summary>
        public abstract string[]    names { get; }
        /// <summary>
        /// Call the appropriate process for the specified menu item.
        /// </summary>
        /// <param name="a_nIndex">The indext of an item in the menu</param>
        public abstract IActionResult doMenuAction(int a_nIndex,  IList<IDelayedOperation> a_delayedOperations);

        public CBaseMenuTable(CBaseDatabase a_database) {
            m_database = a_database;
        }

        public bool isSeparator(int a_nIndex) {
            return m_bSeparator[ a_nIndex ];
        }

        public bool isButton( int a_nIndex ) {
            return m_bButton[ a_nIndex ];
        }

        public bool deviceCommunication(int a_nIndex ) {
            return m_bDeviceCommunication[a_nIndex];
        } 

        /// <summary>
        /// Determines if the menu item should be shown to the user.
        /// </summary>
        public virtual bool isVisible(int a_nIndex) {
            // The current user level must be below the length of the item's array, otherwise the
            // access throws.
            return ( m_bVisible[ a_nIndex ][ m_database.userLevel ] );
        }

    }
}
