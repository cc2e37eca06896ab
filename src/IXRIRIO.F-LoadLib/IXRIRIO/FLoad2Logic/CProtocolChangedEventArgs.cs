/*
 * Event data for protocolChanged, carrying the device manager that setProtocol has just created
 * and configured.
 */
using System;

using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2Logic
{
    public class CProtocolChangedEventArgs : EventArgs
    {
        #region properties

        public IBaseDeviceManager deviceManager { get; private set; }

        #endregion

        #region constructors

        public CProtocolChangedEventArgs(IBaseDeviceManager a_deviceManager)
        {
            deviceManager = a_deviceManager;
        }

        #endregion
    }
}
