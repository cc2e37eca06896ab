using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.GenericSCM2
{
    /// <summary>
    /// Interface to devices in IXRIRIO. This is version 2 of the generic SCM.
    /// </summary>
    public interface ISCM
    {
        /// <summary>
        /// Human-readable name of this device module.
        /// </summary>
        string moduleName { get; }

        /// <summary>
        /// Connect to the device according to the current connection settings.
        /// </summary>
        void connectToDevice();

        /// <summary>
        /// Disconnect from the device.
        /// </summary>
        void disconnectFromDevice();

        /// <summary>
        /// Gets or sets the connection string for this device.
        /// </summary>
        /// <remarks>
        /// Passing a string to this property results in the device connecting to
        /// the specified connection immediately.
        /// 
        /// The connection string can be obtained from the connection parts. To
        /// see which connection parts are supported by this device, call
        /// getCommunicationParameterNames. Settings the individual connection
        /// parts is done by <code>setCommunicationParameter</code>.
        /// </remarks>
        string connection { get; set; }

        /// <summary>
        /// Gets or sets the language code used for this device.
        /// </summary>
        /// <remarks>
        /// Reading this property tells the language used for error messages etc.
        /// coming from this device. The default is always English. Passing a
        /// string to this property sets the language, which may be a single
        /// language or a semicolon-separated list of languages, preferred first,
        /// however, this property will always return a single string.
        /// 
        /// If the device does not support the requested language, it will stay
        /// with a language it supports. No exception will be thrown in this case.
        /// </remarks>
        string language { get; set; }

        /// <summary>
        /// Gets or sets the log to store output to.
        /// </summary>
        /// <remarks>
        /// The device may print debugging and test output as well as error
        /// messages to this interface. It should not be used for anything
        /// but test and debug output.
        /// </remarks>
        ILogging log { get; set; }

        /// <summary>
        /// Reads one or more parameters from the device.
        /// </summary>
        /// <remarks>
        /// This method is asynchronous and returns immediately while also allowing progress display.
        /// </remarks>
        /// <param name="a_strActionName">
        /// Name of the set of parameters that is now read, e.g. "Tuning parameters"
        /// </param>
        /// <param name="a_ParameterList">
        /// List of parameters to read. The device shall read each value from the
        /// device and store it in the corresponding parameter.
        /// </param>
        /// <param name="a_progressDelegate">
        /// Delegate for progress bar handling. isSafePoint should be set depending on whether all
        /// read parameters are available or not. isSafePoint should be set to true if actually an entire
        /// set of parameters has been read. This means that safe points are before reaching new parameter sets.
        /// </param>
        void readParametersFromDeviceAsync(string a_strActionName, IList<BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, ProgressDelegate a_progressDelegate);

        /// <summary>
        /// Writes one or more parameters to the device.
        /// </summary>
        /// <remarks>
        /// This method is asynchronous and returns immediately while also allowing progress display.
        /// </remarks>
        /// <param name="a_strActionName">
        /// Name of the set of parameters that is now written, e.g. "Tuning parameters"
        /// </param>
        /// <param name="a_ParameterList">
        /// List of parameters to send to the device.
        /// </param>
        /// <param name="a_progressDelegate">
        /// Delegate for progress bar handling. isSafePoint should be set depending on whether all
        /// written parameters have successfully been acknowledged by the device or not.
        /// isSafePoint should be set to true if actually the entire
        /// set of parameters is written. This means that safe points are before reaching new parameter sets.
        /// </param>
        void writeParametersToDeviceAsync(string a_strActionName, IList<BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList, ProgressDelegate a_progressDelegate);

        /// <summary>
        /// Stores a set of parameters into a cyclic parameter buffer. The provided parameter shall be
        /// read in the background once connection to the device exists.
        /// </summary>
        /// <remarks>
        /// The list of registered parameters, will be automatically read at the devices read rate once a connection has been opened.
        /// </remarks>
        /// <param name="a_ParameterList">
        /// List of parameters to read cyclically. The device shall read each value from the
        /// device and store it in the corresponding parameter.
        /// </param>
        void readParametersCyclic(IList<BaseInterfacesAndTypes.CReadWriteParameter> a_ParameterList);

        /// <summary>
        /// Returns whether this device is connected or not.
        /// </summary>
        bool isDeviceConnected();

        /// <summary>
        /// Returns a list of possible connections to build a selection box, available connections can be used as completion as well.
        /// Direct connections via IP address shall be listed as well, availability of devices though may be checked only at
        /// connect time.
        /// </summary>
        IList<string> getPossibleConnections();

        /// <summary>
        /// Change a connection parameter. For network adresses the real host address is actually
        /// set on connect. Please refer to connect for further documentation.
        /// </summary>
        void setCommunicationParameter(string a_strParameterName, string a_strParameterValue);

        /// <summary>
        /// Get a communication parameter. For network adresses the real host address is actually
        /// set on connect. Please refer to connect for further documentation.
        /// </summary>
        string getCommunicationParameter(string a_strParameterName);

        /// <summary>
        /// Get a list of required communication parameters.
        /// </summary>
        IList<string> getCommunicationParameterNames();

        /// <summary>
        /// Checks if the provided connection parameters are actually valid to open the device.
        /// </summary>
        bool isCommunicationParameterSetCompatible(SortedList<string, string> a_ParameterSet);
    }
}
