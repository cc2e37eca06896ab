using System;
using System.Text;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using System.Diagnostics.CodeAnalysis;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// Reads the CPU description out of the device.
    /// </summary>
    public class CSeggerReadDeviceDescriptionDeviceFunction : CBaseResultDeviceFunction<Dictionary<string, string>>
    {
        /// <summary>
        /// key for getting the bootloader string value from the result dictionary.
        /// </summary>
        public const string BOOTLOADER_STRING_TAG = "BootloaderString";

        /// <summary>
        /// key for getting the bootloader version value from the result dictionary.
        /// </summary>
        public const string BOOTLOADER_VERSION_TAG = "BootloaderVersion";

        /// <summary>
        /// key for getting the cpu description value from the result dictionary.
        /// </summary>
        public const string CPU_DESCRIPTION_TAG = "CPUDescription";

        /// <summary>
        /// key for getting the end address value from the result dictionary.
        /// </summary>
        public const string END_ADDRESS_TAG = "EndAddress";

        /// <summary>
        /// key for getting the start address value from the result dictionary.
        /// </summary>
        public const string START_ADDRESS_TAG = "StartAddress";
                        
        /// <summary>
        /// Switched on when the device answers the description request with a single byte; while
        /// on, each run steps to the next stored password.
        /// </summary>
        private bool m_bPasswordModeEnabled;

        /// <summary>
        /// Pairs of bootloader string (Key) and password (Value); a run only accepts a description
        /// whose name equals the Key of the password it sent.
        /// </summary>
        private List<KeyValuePair<string, string>> m_bootloaderPasswordsList;
        /// <summary>
        /// -1 means no password chosen yet, so the first increment selects entry 0.
        /// </summary>
        private int m_nCurrentPasswordIndex = -1;

        private string m_strCurrentPassword = string.Empty;

        internal override string currentActionDescription { get; set; } = string.Empty;
        internal override string executedActionDescription { get; } = string.Empty;
        internal override string executingActionDescription { get; } = string.Empty;

        /// <summary>
        /// This event is raised, when reading the device description failed with communication error.
        /// </summary>
        public event EventHandler communicationErrorEvent;
        private void onCommunicationErrorEvent()
        {
            if (communicationErrorEvent != null)
            {
                communicationErrorEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.name"/>
        /// </summary>
        public override string name
        {
            get 
            {
                return "CSeggerReadDeviceDescriptionDeviceFunction";
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.runInternal()"/>
        /// </summary>
        protected override void runInternal()
        {
            this.statusInfo.progress = 50;

            this.result = null;
            CReadWriteParameter readWriteParameter;

            if (this.m_bPasswordModeEnabled && this.m_bootloaderPasswordsList != null)
            {
                // Each run tries exactly one password; after the last entry the index wraps to -1
                // and an empty password is sent once more.
                this.m_nCurrentPasswordIndex++;

                if (this.m_nCurrentPasswordIndex < this.m_bootloaderPasswordsList.Count)
                {
                    // The password travels as the hex text of its ASCII bytes, the same encoding
                    // the parameter data uses elsewhere.
                    this.m_strCurrentPassword = CHexEncoding.getString(new ASCIIEncoding().GetBytes(this.m_bootloaderPasswordsList[this.m_nCurrentPasswordIndex].Value));
                }
                else
                {
                    this.m_nCurrentPasswordIndex = -1;
                    this.m_strCurrentPassword = string.Empty;
                }
            }

            // Only errors other than Ok, EChecksum and EPROTECT use up a retry; EChecksum ends the
            // loop at once through the while condition.
            int nRetry = 30;
            do
            {
                if (this.isCancelled)
                {
                    this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                    return;
                }

                readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_00_START_DEVICE_DESCRIPTION", data = this.m_strCurrentPassword };
                this.writeParams(new List<CReadWriteParameter> { readWriteParameter });
                if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_00_DEVICE_DESCRIPTION" };
                    this.readParams(new List<CReadWriteParameter> { readWriteParameter });
                    if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR && !string.IsNullOrEmpty(readWriteParameter.data))
                    {
                        this.result = new Dictionary<string, string>();
                        byte[] descArray = CHexEncoding.getBytes(readWriteParameter.data);

                        // A one-byte answer is a protection status, not a description; the result
                        // stays an empty dictionary and password mode is switched on for the next
                        // run.
                        if (descArray.Length == 1)
                        {
                            m_bPasswordModeEnabled = true; // 0x80 for new password (error EPROTECT) or 0x90 for wrong password (error EINVALPWD)
                        }
                        else
                        {
                            // Layout: byte 0, then a 4-byte little-endian version at offset 1, a
                            // type length at 5 and the type text, a name length and the name text,
                            // then 4-byte start address and 4-byte size.
                            int version = BitConverter.ToInt32(descArray, 1);

                            int typeLength = descArray[5];
                            string type = new ASCIIEncoding().GetString(descArray, 6, typeLength);

                            int nNameLength = (int)descArray[6 + typeLength];
                            string name = new ASCIIEncoding().GetString(descArray, 7 + typeLength, nNameLength);

                            if (this.m_bPasswordModeEnabled && this.m_bootloaderPasswordsList != null && this.m_nCurrentPasswordIndex >= 0)
                            {
                                // A name that differs from the Key of the current password leaves
                                // the result empty, so this password is treated as not matching.
                                if (this.m_bootloaderPasswordsList[this.m_nCurrentPasswordIndex].Key != name)
                                {
                                    return;
                                }
                            }

                            // Example: type length 4 and name length 6 put the start address at 7
                            // + 4 + 6 = 17 and the size at 21.
                            int nStartAddressOffset = 7 + typeLength + nNameLength;
                            uint startAddress = BitConverter.ToUInt32(descArray, nStartAddressOffset);
                            uint size = BitConverter.ToUInt32(descArray, nStartAddressOffset + 4);

                            this.result.Add(BOOTLOADER_STRING_TAG, name);
                            this.result.Add(BOOTLOADER_VERSION_TAG, version.ToString());
                            this.result.Add(CPU_DESCRIPTION_TAG, type);
                            // Inclusive end: start 0x1000 with size 0x100 gives 0x10FF.
                            this.result.Add(END_ADDRESS_TAG, (startAddress + size - 1).ToString());
                            this.result.Add(START_ADDRESS_TAG, startAddress.ToString());

                            // A full description ends password mode, so later runs send the
                            // password already found without stepping on.
                            this.m_bPasswordModeEnabled = false;
                        }
                    }
                }

                // EPROTECT stops at once without using up retries; listeners are left to react,
                // for example by supplying passwords.
                if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.WRITE_PROTECTED)
                {
                    // Device raises an erorr => it is EPROTECT or EINVALPWD
                    this.onCommunicationErrorEvent();
                    return;
                }
                else if (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR && readWriteParameter.error.errorEnum != RWParameterErrorEnum.EChecksum)
                {
                    nRetry--;
                    CTracer.traceError(readWriteParameter.error.errorEnum.ToString() + "; Left Retries: " + nRetry.ToString(), "CSeggerReadDeviceDescriptionDeviceFunction.runInternal");
                }

                if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    // successfully read function
                    break;
                }
            }
            while (readWriteParameter.error.errorEnum != RWParameterErrorEnum.EChecksum && nRetry > 0);

            // The result stays null only when no reply was accepted; a one-byte reply or a name
            // mismatch leaves an empty dictionary and keeps the index.
            if (this.result == null)
            {
                // couldn't read device description in normal mode => reset password index/string for next attempt
                this.m_strCurrentPassword = string.Empty;
                this.m_nCurrentPasswordIndex = -1;
            }
        }

        /// <summary>
        /// Sets the bootloader passwords which are tried when the device is password protected.
        /// </summary>
        /// <param name="a_bootloaderPasswordsList">list of bootloader string and password pairs</param>
        internal void setBootloaderPasswords(List<KeyValuePair<string, string>> a_bootloaderPasswordsList)
        {
            // Setting a new list restarts the search at the first entry.
            this.m_bootloaderPasswordsList =  a_bootloaderPasswordsList;
            this.m_strCurrentPassword = string.Empty;
            this.m_nCurrentPasswordIndex = -1;
        }
    }
}
