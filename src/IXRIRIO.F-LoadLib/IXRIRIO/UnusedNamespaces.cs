// Namespaces that files of 048 name in a using directive but take nothing from
// (CSerialConnectionScm.cs: IXRIRIO.BaseDeviceCommunication; CSeggerDeviceManager.cs: IXRIRIO.F_Load).
namespace IXRIRIO.BaseDeviceCommunication { }
namespace IXRIRIO.F_Load { }
