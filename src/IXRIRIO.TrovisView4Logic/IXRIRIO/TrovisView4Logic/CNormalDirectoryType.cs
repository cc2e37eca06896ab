namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// directory type
    /// </summary>
    public class CNormalDirectoryType : TV4Interfaces.IDirectoryType
    {
        #region directory type

        /// <summary>
        /// static constructor
        /// </summary>
        static CNormalDirectoryType()
        {
            // Created once when the type is first used. The property setter is public, so it can
            // still be replaced later.
            singelton = new CNormalDirectoryType();
        }

        /// <summary>
        /// constructor
        /// </summary>
        private CNormalDirectoryType()
        {
        }

        /// <summary>
        /// singleton
        /// </summary>
        public static CNormalDirectoryType singelton { get; set; }


        /// <summary>
        /// isPrintable
        /// </summary>
        public bool isPrintable
        {
            // Plain folders can be printed, searched and shown in the tree and the navigation, but
            // cannot be moved, cut, pasted or deleted.
            get { return true; }
        }

        /// <summary>
        /// is visibleInNormalTree
        /// </summary>
        public bool isVisibleInNormalTree
        {
            get { return true; }
        }

        /// <summary>
        /// is Searchable
        /// </summary>
        public bool isSearchable
        {
            get { return true; }
        }

        /// <summary>
        /// Close Folder Image
        /// </summary>
        public object closedFolderImage { get; set; }

        /// <summary>
        /// Open Folder Image
        /// </summary>
        public object openFolderImage { get; set; }

        /// <summary>
        /// is in Navigation
        /// </summary>
        public bool isInNavigation
        {
            get { return true; }
        }

        /// <summary>
        /// is Drag and Drop Move Allowed
        /// </summary>
        public bool isDragAndDropMoveAllowed
        {
            get { return false; }
        }

        /// <summary>
        /// is Cutable
        /// </summary>
        public bool isCutable
        {
            get { return false; }
        }

        /// <summary>
        /// is Pasteable
        /// </summary>
        public bool isPasteable
        {
            get { return false; }
        }

        /// <summary>
        /// is Deleteable
        /// </summary>
        public bool isDeleteable
        {
            get { return false; }
        }
        #endregion
    }


}
