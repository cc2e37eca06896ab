using System.Collections.Generic;

namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// Group-wise parameter transfer with the connected device. Each group is a named list of
    /// CReadWriteParameter; a parameter is done when its timeStamp is set.
    /// </summary>
    public interface IClientDeviceCommunication
    {
        string scmTypeName { get; }
        string moduleName { get; }
        bool isDeviceConnected { get; }

        void readGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters);
        void writeGroupAsync(string a_strGroupName, IList<CReadWriteParameter> a_Parameters);
        void readGroupCyclicRegister(string a_strGroupName, IList<CReadWriteParameter> a_Parameters);
        void abortAsyncGroupAction(string a_strGroupName);
        void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress);
        IList<CReadWriteParameter> getGroupMembers(string a_strGroupName);
        void clearGroup(string a_strGroupName);
    }
}
