/*
 * Writes one text value to a device item on the communication worker. executeCommand sends the
 * value in an asynchronous group write under a fresh group name and blocks until the parameter
 * reports it was processed. It then clears the group and records any error text from the GUI.
 * reportResults then either throws, which hands the recorded error to the worker's error path, or
 * tells the callback which item was written, through the invoke object when one is set.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System;
    using System.Threading;
    using IXRIRIO.BaseInterfacesAndTypes;

    using IXRIRIO.PureBaseTools;

    using IXRIRIO.TV4Interfaces;

    /// <summary>
    /// Carries only the written item's name; the written value is not included.
    /// </summary>
    public class CWriteItemEventArg : EventArgs, IWriteItemEventArg
    {
        private string m_strItem;

        internal CWriteItemEventArg(string a_strItem)
        {
            this.m_strItem = a_strItem;
        }

        public string item { get { return m_strItem; } }
    }

    internal class CWriteItemCommand : CEasyCommunicationCommand
    {
        public WriteResultEventHandler writeResult;
        private IInvokeObject m_invokeObject;

        public IInvokeObject invokeObject
        {
            set { this.m_invokeObject = value; }
        }

        private string m_strItem;
        private string m_strData;
        /// <summary>
        /// Empty means success; reportResults treats any other value as a failure.
        /// </summary>
        private string m_strErrorMessage = "";
        private AutoResetEvent m_ReadedEvent = new AutoResetEvent(false);
        private string m_strLanguage = "eng";

        internal CWriteItemCommand(string a_strItem, string a_strData, string a_strLanguage)
        {
            this.m_strItem = a_strItem;
            this.m_strData = a_strData;
            this.m_strLanguage = a_strLanguage;
        }

        public override string getErrorItem()
        {
            return this.m_strItem;
        }

        public override void executeCommand(ISdcBaseGUI a_SdcBaseGUI)
        {
            try
            {
                // A new group name per write keeps this group apart from any other, and lets
                // clearGroup remove exactly it.
                Guid guidGroupName = Guid.NewGuid();
                CNotifyReadWriteParameter parameter = new CNotifyReadWriteParameter();
                parameter.id = this.m_strItem;
                parameter.data = this.m_strData;
                parameter.parameterProcessedEvent += parameter_parameterProcessedEvent;
                ((IClientDeviceCommunication)(a_SdcBaseGUI.remoteClientConnection)).writeGroupAsync(guidGroupName.ToString(), new CReadWriteParameter[] { parameter });
                // No timeout: the worker stays blocked until the processed event fires for this
                // parameter.
                this.m_ReadedEvent.WaitOne();
                ((IClientDeviceCommunication)(a_SdcBaseGUI.remoteClientConnection)).clearGroup(guidGroupName.ToString());
                // A device-side error is only recorded here; it surfaces later when reportResults
                // throws.
                if (parameter.error.hasError)
                {
                    this.m_strErrorMessage = a_SdcBaseGUI.getParameterErrorText(parameter);
                }
            }
            catch (Exception e)
            {
                // A GUI error text recorded first is kept; otherwise the exception message is
                // used, and the exception is rethrown to the worker.
                if (String.IsNullOrEmpty(this.m_strErrorMessage))
                {
                    this.m_strErrorMessage = e.Message;
                }
                throw;
            }
        }

        private void parameter_parameterProcessedEvent(object sender, EventArgs e)
        {
            this.m_ReadedEvent.Set();
        }

        public override string getErrorText()
        {
            return this.m_strErrorMessage;
        }

        public override void reportResults()
        {
            if (this.m_strErrorMessage != "")
            {
                // The thrown exception carries none of the error text; the worker's error event
                // takes it from getErrorText instead.
                throw new Exception();
            }

            if (this.writeResult != null)
            {
                try
                {
                    if (this.m_invokeObject != null)
                    {
                        this.m_invokeObject.invoke(this.writeResult, new object[] { this, new CWriteItemEventArg(this.m_strItem) });
                    }
                    else
                    {
                        this.writeResult(this, new CWriteItemEventArg(this.m_strItem));
                    }
                }
                catch (Exception e)
                {
                    // A failing callback's message becomes the error text that the worker reports.
                    this.m_strErrorMessage = e.Message;
                    throw;
                }
            }
        }
    }
}
