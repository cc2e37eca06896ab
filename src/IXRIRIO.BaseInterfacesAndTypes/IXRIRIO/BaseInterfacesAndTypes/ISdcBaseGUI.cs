using System.Collections.Generic;

namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// A communication plug-in of the application (an SDC GUI: the HART, SSP, CeTEC front ends): it owns the
    /// remote client connection to the device and shows the server, connection, addressing and other device dialogs.
    /// Members as the application logic (056) calls them and its CEasyCommunicationSdcBaseGUIWrapper implements them.
    /// </summary>
    public interface ISdcBaseGUI
    {
        string serverDialogName { get; }
        string connectionDialogName { get; }
        string addressingDialogName { get; }
        string[] otherDialogNames { get; }
        bool hasConnectionDialog { get; }
        bool hasAddressingDialog { get; }
        string language { get; set; }
        IRemoteClientConnection remoteClientConnection { get; }

        string getCommunicationParameter(string a_strParameterName);
        IList<string> getCommunicationParameterNames();
        void setCommunicationParameters(SortedList<string, string> a_communicationParameters);
        string getParameterErrorEnumText(RWParameterErrorEnum a_error);
        string getParameterErrorText(CReadWriteParameter a_readWriteParameter);

        /// <summary>Returns the new address, or null when the dialog was cancelled.</summary>
        string showAddressingDialog(string a_strCurrentAddress);
        void showConnectionDialog();
        void showOtherDeviceDialog(int a_nIndex);
        void showServerDialog(bool a_bShowAlways);
        void showServerDialog(bool a_bShowAlways, string a_strLocalStartReg);
    }
}
