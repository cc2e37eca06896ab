using System;
using System.Threading;

using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Raised by the communication thread when a communication command has ended.
    /// </summary>
    public class CCommandDoneEventArgs : EventArgs
    {
        public CCommandDoneEventArgs(string a_strError, bool a_bRefreshRequired, CommunicationResultType a_resultType, Exception a_exception, object a_tag)
        {
            errorText = a_strError;
            isRefreshRequired = a_bRefreshRequired;
            resultType = a_resultType;
            exception = a_exception;
            tag = a_tag;
        }

        public string errorText { get; private set; }
        public bool isRefreshRequired { get; private set; }
        public CommunicationResultType resultType { get; private set; }
        public Exception exception { get; private set; }
        public object tag { get; private set; }
    }

    /// <summary>
    /// Progress of a running communication command (action text, progress value, last error).
    /// </summary>
    public class CProgressEventArgs : EventArgs
    {
        public CProgressEventArgs(string a_strAction, int a_nProgress, RWParameterErrorEnum a_errorEnum, string a_strError, CTV4ApplicationControlManager a_applicationControlManager, object a_tag)
        {
            action = a_strAction;
            progress = a_nProgress;
            errorEnum = a_errorEnum;
            errorText = a_strError;
            applicationControlManager = a_applicationControlManager;
            tag = a_tag;
        }

        public string action { get; private set; }
        public int progress { get; private set; }
        public RWParameterErrorEnum errorEnum { get; private set; }
        public string errorText { get; private set; }
        public CTV4ApplicationControlManager applicationControlManager { get; private set; }
        public object tag { get; private set; }
    }

    /// <summary>
    /// Asks the host whether the dataset may be converted to the version with the given index;
    /// the handler answers through <see cref="converted"/>.
    /// </summary>
    public class CConverVersionEventArgs : EventArgs
    {
        public CConverVersionEventArgs(int a_nVersionIndexTo, bool a_bWasDataModified, CTV4ApplicationControlManager a_applicationControlManager, object a_tag)
        {
            versionIndexTo = a_nVersionIndexTo;
            wasDataModified = a_bWasDataModified;
            applicationControlManager = a_applicationControlManager;
            tag = a_tag;
        }

        public int versionIndexTo { get; private set; }
        public bool wasDataModified { get; private set; }
        public CTV4ApplicationControlManager applicationControlManager { get; private set; }
        public object tag { get; private set; }
        public bool converted { get; set; }
    }

    /// <summary>
    /// Raised before a communication command starts; the communication thread waits on
    /// <see cref="signalReady"/> until the handler has set it.
    /// </summary>
    public class CCommunicationCommandStartEventArgs : EventArgs
    {
        public CCommunicationCommandStartEventArgs(AutoResetEvent a_signalReady)
        {
            signalReady = a_signalReady;
        }

        public AutoResetEvent signalReady { get; private set; }
    }
}
