/*
 * Holds the inputs of a firmware update: the hex file, a device tag, and the firmware address
 * range. It also holds the device functions for clearing the area, writing data, computing the
 * checksum, validating, and writing the version. Their finishedProgressStepsCount values are
 * summed and scaled against this function's totalProgressStepsCount to give one progress value
 * clamped to 1–99. Setting isCancelled here also cancels whichever sub-function is held in
 * m_currentDeviceFunction.
 */
using System;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// This class updates the firmware of the device.
    /// </summary>
    public partial class CSeggerUpdateFirmwareDeviceFunction : CBaseResultDeviceFunction<CSeggerUpdateFirmwareResult>
    {
        /// <summary>
        /// Sub-function currently running; the cancel setter forwards to it when it is not null.
        /// </summary>
        private CBaseDeviceFunction m_currentDeviceFunction;
        private CBaseHexFile m_firmwareFile;
        private uint m_nDeviceEndAddress;
        private uint m_nDeviceStartAddress;


        #region device functions
        /// <summary>
        /// The progress handler reads the clear, write, checksum and validate functions without a
        /// null check, so all four must be assigned before it runs. The version writer alone may
        /// stay null.
        /// </summary>
        private CSeggerClearFirmwareAreaDeviceFunction m_clearFirmwareAreaDeviceFunction;
        private CSeggerWriteFirmwareDataDeviceFunction m_writeFirmwareDataDeviceFunction;
        private CSeggerCalculateChecksumDeviceFunction m_calculateChecksumDeviceFunction;
        private CSeggerValidateFirmwareDeviceFunction m_validateFirmwareDeviceFunction;
        private CSeggerWriteFirmwareVersionDeviceFunction m_writeFirmwareVersionDeviceFunction;
        #endregion


        private string m_strDeviceTag = string.Empty;
        internal override string executingActionDescription { get; } = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <b>CSeggerUpdateFirmwareDeviceFunction</b> class.
        /// Constructor of CSeggerUpdateFirmwareDeviceFunction.
        /// </summary>
        /// <param name="a_firmwareFile">firmware file to write</param>
        /// <param name="a_strDeviceTag">tag of the device</param>
        /// <param name="a_nDeviceStartAddress">start address of the firmware area</param>
        /// <param name="a_nDeviceEndAddress">end address of the firmware area</param>
        public CSeggerUpdateFirmwareDeviceFunction(CBaseHexFile a_firmwareFile, string a_strDeviceTag, uint a_nDeviceStartAddress, uint a_nDeviceEndAddress)
        {
            this.m_firmwareFile = a_firmwareFile;
            this.m_strDeviceTag = a_strDeviceTag;
            this.m_nDeviceStartAddress = a_nDeviceStartAddress;
            this.m_nDeviceEndAddress = a_nDeviceEndAddress;
        }


        /// <summary>
        /// Sums finished steps over all sub-functions. For example, 50 of 200 total steps gives 25
        /// percent.
        /// </summary>
        private void deviceFunction_finishedProgressStepsCountChanged(object sender, EventArgs e)
        {
            int processProgress = m_clearFirmwareAreaDeviceFunction.finishedProgressStepsCount;
            processProgress += m_writeFirmwareDataDeviceFunction.finishedProgressStepsCount;
            processProgress += m_calculateChecksumDeviceFunction.finishedProgressStepsCount;
            processProgress += m_validateFirmwareDeviceFunction.finishedProgressStepsCount;
            // A missing version writer adds 0 steps.
            processProgress += m_writeFirmwareVersionDeviceFunction?.finishedProgressStepsCount ?? 0;


            // Computed in double and truncated by the byte cast: 199 of 200 steps gives 99.5,
            // which becomes 99.
            byte calculatedProcessProgress = (byte)(100 * processProgress / (double)totalProgressStepsCount);

            // Keeps the reported value between 1 and 99 while sub-functions run: 0 steps shows 1,
            // and a full count shows 99.
            if (calculatedProcessProgress < 1)
            {
                calculatedProcessProgress = 1;
            }
            else if (calculatedProcessProgress > 99)
            {
                calculatedProcessProgress = 99;
            }

            this.statusInfo.progress = calculatedProcessProgress;
        }

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerUpdateFirmwareDeviceFunctionSuccessText");
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.isCancelled"/>
        /// </summary>
        public override bool isCancelled
        {
            get
            {
                return base.isCancelled;
            }
            set
            {
                // The own flag is set first and then the running sub-function gets the same value,
                // so a cancel reaches the step in progress.
                base.isCancelled = value;

                if (m_currentDeviceFunction != null)
                {
                    m_currentDeviceFunction.isCancelled = value;
                }
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.name"/>
        /// </summary>
        public override string name
        {
            get 
            {
                return "CSeggerUpdateFirmwareDeviceFunction";
            }
        }
    }
}
