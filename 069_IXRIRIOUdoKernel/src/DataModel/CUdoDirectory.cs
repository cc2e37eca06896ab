using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// A base structure which is responsible in collecting the directory information of an udo database.
    /// </summary>
    public abstract class CUdoDirectory : CBaseDirectory, IDirectoryLayout
    {
        /// <summary>
        /// Constructor of class.
        /// </summary>
        /// <param name="a_database">The base database.</param>
        public CUdoDirectory(CBaseDatabase a_database)
            : base(a_database)
        {
        }
        /// <summary>
        /// Implements IDirectoryLayout.
        /// <para />
        /// Gets and sets the column width of the tree list (column 1) and the attribute list (column 2).
        /// </summary>
        public int[] columnWidth { get; set; }
    }
}
