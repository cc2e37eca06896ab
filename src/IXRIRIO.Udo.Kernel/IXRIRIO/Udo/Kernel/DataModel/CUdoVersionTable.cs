using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Common;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// UDO version table class extends a base version table with additional GUI specific things.
    /// </summary>
    public abstract class CUdoVersionTable : CBaseVersionTable
    {
        //----------------------------------------------------------------------------
        //  Constructor
        //----------------------------------------------------------------------------
        public CUdoVersionTable( CBaseDatabase a_database ) : base( a_database )
        { }
        
        //----------------------------------------------------------------------------
        //  public properties
        //----------------------------------------------------------------------------
        /// <summary>
        /// Returns condensed state parameter ID. 
        /// </summary>
        public int condensedStateParamId
        {
            get { return getIntValueOfColumn( "UdoCondensedStateParamId" ); }
        }
        
        /// <summary>
        /// Returns condensed state link target.
        /// </summary>
        public int condensedStateLinkTarget
        {
            get { return getIntValueOfColumn( "UdoCondensedStateLinkTarget" ); }
        }
        
        /// <summary>
        /// Returns device image resource key.
        /// </summary>
        public string deviceImage
        {
            get { return getCurrentUserValue( -1, "UdoDeviceImage" ); }
        }
        
        /// <summary>
        /// Returns device tag parameter ID. 
        /// </summary>
        public int deviceTagParamId
        {
            get { return getIntValueOfColumn( "UdoDeviceTagParamId" ); }
        }

        /// <summary>
        /// Gets the device type id.
        /// </summary>
        /// <value>The device type id.</value>
        public int deviceTypeId
        {
            // Unlike the values read through getIntValueOfColumn, Convert.ToInt32 gives 0 for null
            // and throws FormatException for empty or non-numeric text.
            get { return (Convert.ToInt32( getCurrentUserValue(-1,"UdoDeviceTypeId") )); }
        }

        /// <summary>
        /// Returns info about device.
        /// </summary>
        public string deviceTypeInfo
        {
            get { return getCurrentUserValue( -1, "UdoDeviceTypeInfo" ); }
        }
        
        /// <summary>
        /// Returns splash screen image resource key.
        /// </summary>
        public string splashScreenImage
        {
            get { return getCurrentUserValue( -1, "UdoSplashScreenImage" ); }
        }
        
        /// <summary>
        /// Returns subdevice Type ID.
        /// </summary>
        public int subDeviceTypeId
        {
            // Same conversion as deviceTypeId: null gives 0, and empty or non-numeric text throws.
            get { return Convert.ToInt32( getCurrentUserValue( -1, "UdoSubDeviceTypeId" ) ); }
        }
        
        /// <summary>
        /// Returns -1 when the column value is null or empty. Non-empty text goes through
        /// CHexEncoding.tryParseToInt32, and the result is -1 if the parse fails.
        /// </summary>
        private int getIntValueOfColumn( string a_columnName )
        {
            string valueString = getCurrentUserValue( -1, a_columnName );
            int valueInt = -1;
            if ( !string.IsNullOrEmpty( valueString ) && !CHexEncoding.tryParseToInt32(valueString,out valueInt) )
                valueInt = -1;
            return valueInt;
        }
    }
}
