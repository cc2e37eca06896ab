using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;

using IXRIRIO.Common.Diagnostics;

using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Fdt.Kernel;

using IXRIRIO.TV4Interfaces;

using IXRIRIO.Udo.BaseInterfacesAndTypes;


namespace IXRIRIO.Udo.Fdt.Kernel
{
    /// <summary>
    /// Summary description for CUdoFdtRemoteCoreDtm.
    /// </summary>
    public abstract class CUdoFdtRemoteCoreDtm : MarshalByRefObject
    {

        #region CUdoRemoteDtm Members

        #region CUdoRemoteDtm Properties

        public string deviceTagUsedByFrame { get; protected set; }

        public abstract CUdoDtmInfo dtmInfo { get; }

        public abstract EUdoUserLevels dtmUserLevel { get; }

        public string frameThreeLetterIsoLanguageName { get; protected set; }

        public abstract bool isCommunicationSet { get; }

        protected abstract string[] mainRegistryKeyNames { get; }

        public abstract CUdoRemoteServer server { get; }

        public string userDefinedThreeLetterIsoLanguageName { get; set; }

        public abstract string splashScreenImageFullFileName { get; }

        public string xmlSchemaPath { get; protected set; }

        #endregion

        #region CUdoRemoteDtm Methods

        /// <summary>
        /// Inherited from MarshalByRefObject. Initializes the FDT remoting
        /// before the object reference is created.
        /// </summary>
        /// <param name="a_requestedType">The requested object type</param>
        /// <returns>The object (wrapped with an object reference) that was
        /// requested</returns>
        public override ObjRef CreateObjRef(Type a_requestedType)
        {
            // Runs each time a reference to this object is marshaled, so the channel setup is
            // called before every CreateObjRef.
            CTracer.traceMethodBegin("CUdoFdtRemoteCoreDtm.CreateObjRef", a_requestedType);
            try
            {
                // Failures are only traced and the reference is still created, so a setup error
                // does not stop marshaling.
                CUdoFdtRemotingChannel.InitializeFdtRemoting();
            }
            catch (Exception t_exc)
            {
                CTracer.traceException("CUdoFdtRemoteCoreDtm.CreateObjRef", t_exc);
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoFdtRemoteCoreDtm.CreateObjRef", "Remoting enabled");
            }

            return base.CreateObjRef(a_requestedType);
        }

        /// <summary>
        /// InitializeLifetimeService is bypassing the lease concept, which results in a never ending DTM obejct
        /// </summary>
        /// <returns>null</returns>
        public override object InitializeLifetimeService()
        {
            // Returning null gives an infinite lease, so the object stays alive until
            // disconnectFromRemoting is called.
            return null;
        }

        protected void disconnectFromRemoting()
        {
            // Without this call the infinite lease keeps the object reachable through remoting.
            RemotingServices.Disconnect(this);
        }

        public abstract bool onCloseActiveXControlRequest(string a_strInvokeId);

        public abstract void onGuiClosed(string a_strInvokeId);

        /// <summary>
        /// Sends a "print documentation request" to the frame application 
        /// (even over host boundaries) which initiates the frame application to
        /// print the specified device documentation.
        /// </summary>
        /// <param name="a_dtmDocumentationXmlContent">The content of the device
        /// documentation in XML format</param>
        public abstract void print(string a_dtmDocumentationXmlContent);

        public abstract void sendErrorToFrameApplication(string a_strErrorMessage);

        public abstract ProviderMessageBoxResultEx showErrorMessageViaFrameApplication(string a_strMessageText);

        public abstract ProviderMessageBoxResultEx showMessageBoxViaFrameApplication
            (string a_strMessageText,
            string a_strCaption,
            ProviderMessageBoxButtons a_buttons,
            ProviderMessageBoxIcon a_icon,
            ProviderMessageBoxDefaultButton a_defaultButton);

        #endregion

        #endregion
    } // class CUdoFdtRemoteCoreDtm
} // namespace IXRIRIO.Udo.Fdt.Kernel
