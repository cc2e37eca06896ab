/*
 * Declares the contract for a device communication module. It has a module name, connects to and
 * disconnects from a device, and carries connection, language and logging settings. It moves lists
 * of CReadWriteParameter to and from the device, either as a named action that reports through a
 * progress delegate or as a cyclic read. It offers connections through getPossibleConnections and
 * handles named communication parameters as strings.
 */
using System.Collections;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.GenericSCM2
{
	public interface ISCM
	{
        string moduleName 
        { 
            get; 
        }

        void connectToDevice 
            (
            );

        void disconnectFromDevice 
            (
            );

        string  connection 
        { 
            set; 
            get; 
        }

        string  language 
        { 
            set;
            get; 
        }

        ILogging log
        {
            set;
            get;
        }

        void readParametersFromDeviceAsync
            (
            string a_strActionName,
            IList<CReadWriteParameter> a_ParameterList,
            ProgressDelegate a_progressDelegate
            );

        void writeParametersToDeviceAsync
            (
            string a_strActionName,
            IList<CReadWriteParameter> a_ParameterList,
            ProgressDelegate a_progressDelegate
            );

        void readParametersCyclic
            (
            IList<CReadWriteParameter> a_ParameterList
            );

        bool isDeviceConnected
            (
            );

        IList<CConnectionInfo> getPossibleConnections
            (
            );

        string connectionDisplayName
        {
            get;
        }

        void setCommunicationParameter
            (
            string a_strParameterName,
            string a_strParameterValue
            );

        string getCommunicationParameter
            (
            string a_strParameterName
            );

        IList<string> getCommunicationParameterNames
            (
            );

        /// <summary>
        /// Judges a whole name-to-value set at once, whereas setCommunicationParameter and
        /// getCommunicationParameter handle one named value per call.
        /// </summary>
        bool isCommunicationParameterSetCompatible
            (
            SortedList<string,string> a_ParameterSet
            );
	}
}
