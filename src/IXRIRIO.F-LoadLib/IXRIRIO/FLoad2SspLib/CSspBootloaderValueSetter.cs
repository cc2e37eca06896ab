/*
 * Gives the base value setter its SSP settings: the changeable bootloader database file name and a
 * cycle value of 100 for reading the device description, both in normal and in bootloader mode.
 */
using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2SspLib
{
    public class CSspBootloaderValueSetter : CBootloaderValueSetter
    {
		public const string C_SspBootLoaderFileName = "ChangeableSspBootloaderDatabase.xml";

        protected override string GetBootLoaderFileName => C_SspBootLoaderFileName;

        public const string C_Sspversion = "sspversion";

        protected override int GetDefaultCycleReadDeviceDescription => DefaultCycleReadDeviceDescription;

		protected override int GetDefaultCycleReadDeviceDescriptionInBootloaderModus => DefaultCycleReadDeviceDescriptionInBootloaderModus;
        const int DefaultCycleReadDeviceDescription = 100;
		const int DefaultCycleReadDeviceDescriptionInBootloaderModus = 100;

		/// <summary>
		/// The settable cycle properties start from the same constants that the Get overrides
		/// report, so both agree until someone changes them.
		/// </summary>
		public CSspBootloaderValueSetter()
        {
            cycleReadDeviceDescription = DefaultCycleReadDeviceDescription;
            cycleReadDeviceDescriptionInBootloaderModus = DefaultCycleReadDeviceDescriptionInBootloaderModus;
        }
    }
}
