// Stand-in for the frame application's handling of one DTM (what an FDT frame does with a device DTM it holds):
// create the DTM, IPersistStreamInit.InitNew, IDtm.Environment, IDtm.InitNew with the device type, SetLanguage,
// Config with the user information, SetCommunication with the communication DTM; then the data set offline
// (GetParameters/SetParameters), online (UploadRequest/DownloadRequest), Save, Load and PrepareToRelease.
using System;
using System.Linq;
using System.Xml;
using Jigfdt.COMInterop;
using Jigfdt.Fdt100;

namespace FdtFrame
{
    public class CFdtFrameExample
    {
        public CFdtFrameExample(CFdtFrame a_frame, IFdtCommunication a_communication)
        {
            frame = a_frame;
            communication = a_communication;
        }

        public CFdtFrame frame { get; private set; }

        public IFdtCommunication communication { get; private set; }

        /// <summary>The frame's user: an administrator at planning engineer level.</summary>
        public static string userInformationXml(string a_strUserLevel)
        {
            return "<FDT xmlns=\"x-schema:FDTUserInformationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                   "<FDTUserInformation userLevel=\"" + a_strUserLevel + "\" administrator=\"true\" oemService=\"false\" loginLocation=\"local\" " +
                   "loginTime=\"" + DateTime.Now.ToString("s") + "\" projectName=\"Example\" sessionDescription=\"FDT frame stand-in\" userName=\"frame\"/></FDT>";
        }

        /// <summary>The device type the frame picked from the DTM's information (IDtm.InitNew).</summary>
        public static string deviceTypeXml(int a_nManufacturerId, int a_nDeviceTypeId, int a_nSubDeviceType)
        {
            return "<FDT xmlns=\"x-schema:DTMInitSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">" +
                   "<fdt:DtmDeviceType manufacturerId=\"" + a_nManufacturerId + "\" deviceTypeId=\"" + a_nDeviceTypeId + "\" subDeviceType=\"" + a_nSubDeviceType + "\"/></FDT>";
        }

        /// <summary>
        /// The device type a frame offers its user from the DTM's information (IDtmInformation.GetInformation): the
        /// first one listed, as IDtm.InitNew takes it. Null when the DTM lists none.
        /// </summary>
        public static string deviceTypeFromInformation(object a_dtm)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(((IDtmInformation)a_dtm).GetInformation());
            XmlElement deviceType = doc.GetElementsByTagName("fdt:DtmDeviceType").OfType<XmlElement>().FirstOrDefault();
            if (deviceType == null)
                return null;
            return deviceTypeXml(int.Parse(deviceType.GetAttribute("manufacturerId")), int.Parse(deviceType.GetAttribute("deviceTypeId")),
                deviceType.HasAttribute("subDeviceType") ? int.Parse(deviceType.GetAttribute("subDeviceType")) : 0);
        }

        /// <summary>
        /// A new DTM: persistence InitNew, Environment, InitNew with the device type, SetLanguage (English). True when
        /// every call succeeded.
        /// </summary>
        public bool initNew(object a_dtm, string a_strDeviceTypeXml)
        {
            IDtm dtm = (IDtm)a_dtm;
            frame.dtm = dtm;
            ((UCOMIPersistStreamInit)a_dtm).InitNew();
            return dtm.Environment(frame.systemTag, frame)
                && dtm.InitNew(a_strDeviceTypeXml)
                && dtm.SetLanguage(1033);
        }

        /// <summary>Config with the user information, then SetCommunication with the communication DTM.</summary>
        public bool configure(object a_dtm, string a_strUserLevel)
        {
            IDtm dtm = (IDtm)a_dtm;
            return dtm.Config(userInformationXml(a_strUserLevel))
                && dtm.SetCommunication(communication);
        }

        /// <summary>Upload (device to data set) or download (data set to device) and wait for the DTM's answer.</summary>
        public bool transfer(object a_dtm, bool a_bUpload, string a_strInvokeId, int a_nTimeoutMs)
        {
            IDtmOnlineParameter online = (IDtmOnlineParameter)a_dtm;
            bool bStarted = a_bUpload ? online.UploadRequest(a_strInvokeId, "") : online.DownloadRequest(a_strInvokeId, "");
            return bStarted && frame.waitForFinished(a_strInvokeId, a_nTimeoutMs);
        }

        /// <summary>The DTM's state as the frame stores it (IPersistStreamInit.Save).</summary>
        public byte[] save(object a_dtm)
        {
            CComStream stream = new CComStream();
            ((UCOMIPersistStreamInit)a_dtm).Save(stream, true);
            return stream.toArray();
        }

        /// <summary>A stored DTM again: persistence Load, Environment, SetLanguage.</summary>
        public bool load(object a_dtm, byte[] a_state)
        {
            IDtm dtm = (IDtm)a_dtm;
            frame.dtm = dtm;
            ((UCOMIPersistStreamInit)a_dtm).Load(new CComStream(a_state));
            return dtm.Environment(frame.systemTag, frame) && dtm.SetLanguage(1033);
        }

        public bool release(object a_dtm)
        {
            return ((IDtm)a_dtm).PrepareToRelease();
        }
    }
}
