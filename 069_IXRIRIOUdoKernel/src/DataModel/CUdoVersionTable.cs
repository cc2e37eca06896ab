using System;
using System.Linq;

using IXRIRIO.Common;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// The Udo derived version table class as managed code (tip), used by the version table.
    /// </summary>
    public abstract class CUdoVersionTable : CBaseVersionTable {

        #region Properties

        /// <summary>
        /// Gets the condensed state parameter id.
        /// </summary>
        public Int32 condensedStateParamId {
            get {
                // Ids are stored as hex text; an empty or unparsable column gives -1.
                return getIntValueOfColumn("UdoCondensedStateParamId");
            }
        }

        /// <summary>
        /// Gets the condensed state link target.
        /// </summary>
        public Int32 condensedStateLinkTarget {
            get {
                return getIntValueOfColumn("UdoCondensedStateLinkTarget");
            }
        }

        /// <summary>
        /// Gets the device image file name from model.
        /// </summary>
        public String deviceImage {
            get {
                return getCurrentUserValue(-1, "UdoDeviceImage");
            }
        }

        /// <summary>
        /// Gets the ID of the device tag parameter.
        /// </summary>
        public Int32 deviceTagParamId {
            get {
                return getIntValueOfColumn("UdoDeviceTagParamId");
            }
        }

        /// <summary>
        /// Gets the device type id.
        /// </summary>
        public Int32 deviceTypeId {
            get {
                // Unlike the hex columns, this is read as decimal; text that is not a number
                // throws, and null gives 0.
                return Convert.ToInt32(getCurrentUserValue(-1, "UdoDeviceTypeId"));
            }
        }

        /// <summary>
        /// Gets the device type info or a link to the device info.
        /// </summary>
        public String deviceTypeInfo {
            get {
                return getCurrentUserValue(-1, "UdoDeviceTypeInfo");
            }
        }

        /// <summary>
        /// Gets the splash screen image file name from model.
        /// </summary>
        public String splashScreenImage {
            get {
                return getCurrentUserValue(-1, "UdoSplashScreenImage");
            }
        }

        /// <summary>
        /// Gets the subDevice kind (display format of this subDevice in the browser, etc.) of this database.
        /// </summary>
        public Int32 subDeviceTypeId {
            get {
                // Read as decimal; text that is not a number throws, and null gives 0.
                return Convert.ToInt32(getCurrentUserValue(-1, "UdoSubDeviceTypeId"));
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoVersionTable" /> class.
        /// </summary>
        /// <param name="a_database">The database.</param>
        public CUdoVersionTable(CBaseDatabase a_database) : base (a_database) {
        }

        /// <summary>
        /// Return int Value of a column contents, if it contains a hex-Value.
        /// </summary>
        /// <param name="a_columnName">Name of the column.</param>
        /// <returns>Int32 value of the column.</returns>
        private Int32 getIntValueOfColumn(String a_columnName) {
            String columnString = getCurrentUserValue(-1, a_columnName);
            // -1 is the result for an empty column or when parsing fails.
            Int32 columnInt = -1;
            if (!String.IsNullOrEmpty(columnString)) {
                if (!CHexEncoding.tryParseToInt32(columnString, out columnInt)) {
                    columnInt = -1;
                }
            }
            return columnInt;
        }

        #endregion
    }
}
