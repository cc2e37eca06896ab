/*
 * Abstract directory base class that adds only a settable array of column widths for the directory
 * layout interface, passing the database unchanged to the base constructor.
 */
using IXRIRIO.Common;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    public abstract class CUdoDirectory : CBaseDirectory, IDirectoryLayout
    {
        // construction
        public CUdoDirectory(CBaseDatabase a_database) : base(a_database)
        {
        }

        // properties
        public int[] columnWidth
        {
            set;
            get;
        }
    }
}
