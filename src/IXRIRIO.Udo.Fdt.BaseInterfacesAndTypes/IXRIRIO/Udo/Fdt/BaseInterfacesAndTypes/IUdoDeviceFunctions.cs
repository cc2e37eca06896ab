using System;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Represents a set of functions which can be called from the frame application.
    /// </summary>
    public interface IUdoDeviceFunctions
    {
        /// <summary>
        /// The device tag used by the frame to call <see cref="startDeviceFunction"/>.
        /// </summary>
        String deviceTagUsedByFrame
        {
            get; 
        }

        /// <summary>
        /// Starts the device function with the specified internal function name.
        /// </summary>
        /// <param name="a_strFunctionName">The internal function name.</param>
        void startDeviceFunction(String a_strFunctionName);
    }
}
