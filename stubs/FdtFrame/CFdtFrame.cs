// Stand-in for an FDT frame application: the container a DTM lives in (IFdtContainer), the receiver of its events
// (IDtmEvents), the host of its user interface (IFdtActiveX), the frame's dialogs (IFdtDialog, answered with the
// first button) and its project tree (IFdtTopology: this frame holds one DTM and no children).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using Jigfdt.Fdt100;

namespace FdtFrame
{
    public class CFdtFrame : IFdtContainer, IDtmEvents, IFdtActiveX, IFdtDialog, IFdtTopology
    {
        private readonly object m_lock = new object();
        private readonly Dictionary<string, bool> m_finished = new Dictionary<string, bool>();
        private readonly List<string> m_errorMessages = new List<string>();
        private int m_nLocks;

        public CFdtFrame(string a_strSchemaPath)
        {
            schemaPath = a_strSchemaPath;
        }

        public string schemaPath { get; private set; }

        /// <summary>The DTM the frame holds (set by the example after creating it).</summary>
        public IDtm dtm { get; set; }

        public string systemTag { get; set; } = "TAG1";

        public int saveRequests { get; private set; }

        public bool isOnline { get; private set; }

        public IList<string> errorMessages { get { lock (m_lock) return m_errorMessages.ToArray(); } }

        /// <summary>
        /// Waits until the DTM reported the end of the upload/download with this invoke id; returns its result (false
        /// also when the time runs out).
        /// </summary>
        public bool waitForFinished(string a_strInvokeId, int a_nTimeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(a_nTimeoutMs);
            lock (m_lock)
            {
                while (!m_finished.ContainsKey(a_strInvokeId))
                {
                    int nLeft = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (nLeft <= 0)
                        return false;
                    Monitor.Wait(m_lock, nLeft);
                }
                return m_finished[a_strInvokeId];
            }
        }

        private bool finished(string a_strInvokeId, bool a_bSuccess)
        {
            lock (m_lock)
            {
                m_finished[a_strInvokeId] = a_bSuccess;
                Monitor.PulseAll(m_lock);
            }
            return true;
        }

        #region IFdtContainer

        public string GetXmlSchemaPath() { return schemaPath; }

        public bool LockDataSet(string a_strSystemTag) { Interlocked.Increment(ref m_nLocks); return true; }

        public bool UnlockDataSet(string a_strSystemTag) { return Interlocked.Decrement(ref m_nLocks) >= 0; }

        public bool SaveRequest(string a_strSystemTag) { saveRequests++; return true; }

        #endregion

        #region IDtmEvents

        public bool OnApplicationClosed(string a_strInvokeId) { return true; }
        public bool OnChannelFunctionChanged(string a_strSystemTag, string a_strChannelPath) { return true; }
        public bool OnDownloadFinished(string a_strInvokeId, bool a_bSuccess) { return finished(a_strInvokeId, a_bSuccess); }
        public bool OnUploadFinished(string a_strInvokeId, bool a_bSuccess) { return finished(a_strInvokeId, a_bSuccess); }
        public bool OnErrorMessage(string a_strSystemTag, string a_strErrorMessage)
        {
            lock (m_lock) m_errorMessages.Add(a_strErrorMessage);
            return true;
        }
        public bool OnFunctionChanged(string a_strSystemTag) { return true; }
        public bool OnOnlineStateChanged(string a_strSystemTag, bool a_bOnline) { isOnline = a_bOnline; return true; }
        public bool OnParameterChanged(string a_strSystemTag, string a_strParameter) { return true; }
        public bool OnPreparedToRelease(string a_strSystemTag) { return true; }
        public bool OnPreparedToReleaseCommunication(string a_strSystemTag) { return true; }
        public bool OnPrint(string a_strSystemTag, string a_strFunctionCall) { return true; }
        public bool OnProgress(string a_strSystemTag, string a_strTitle, short a_nPercent, bool a_bShow) { return true; }

        #endregion

        #region IFdtActiveX

        public bool CloseActiveXControlRequest(string a_strInvokeId) { return true; }

        #endregion

        #region IFdtDialog

        /// <summary>
        /// The frame's user answers every message with its default button (OK when there is none).
        /// </summary>
        public string UserDialog(string a_strSystemTag, string a_strUserMessage)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(a_strUserMessage);
            lock (m_lock) m_errorMessages.Add(doc.DocumentElement.InnerText.Length > 0 ? doc.DocumentElement.InnerText : a_strUserMessage);
            foreach (XmlElement element in doc.GetElementsByTagName("*"))
            {
                XmlAttribute defaultButton = element.Attributes["defaultButton"];
                if (defaultButton != null)
                {
                    element.SetAttribute("messageBoxResult", defaultButton.Value);
                    return doc.OuterXml;
                }
            }
            return a_strUserMessage;
        }

        #endregion

        #region IFdtTopology (one DTM, no children)

        public string CreateChild(string a_strDeviceType, string a_strChannelPath) { return null; }
        public bool DeleteChild(string a_strSystemTag, string a_strChannelPath) { return false; }
        public string GetChildNodes(string a_strSystemTag, string a_strChannelPath) { return null; }
        public IDtm GetDtmForSystemTag(string a_strSystemTag) { return a_strSystemTag == systemTag ? dtm : null; }
        public string GetDtmInfoList() { return null; }
        public string GetParentNodes(string a_strSystemTag) { return null; }
        public bool MoveChild(string a_strSystemTag, string a_strDestinationChannelPath) { return false; }
        public bool ReleaseDtmForSystemTag(string a_strSystemTag) { return a_strSystemTag == systemTag; }

        #endregion
    }
}
