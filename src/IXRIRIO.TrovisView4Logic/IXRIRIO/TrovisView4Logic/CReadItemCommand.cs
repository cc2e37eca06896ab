/*
 * Reads one device item on the communication worker and hands the text result to a callback.
 * executeCommand starts an asynchronous group read under a fresh group name and blocks until the
 * parameter's processed event fires. It then clears the group and records the data and any error
 * text. reportResults throws if an error was recorded, so the worker's error path reports it;
 * otherwise it delivers a CReadItemEventArg through the invoke object or directly.
 * CReadItemEventArg converts the text to numbers on demand.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System;
    using System.Globalization;
    using System.Threading;
    using IXRIRIO.BaseInterfacesAndTypes;

    using IXRIRIO.PureBaseTools;

    using IXRIRIO.TV4Interfaces;

    public class CReadItemEventArg : EventArgs, IReadItemEventArg
    {
        private string m_strResult;
        private string m_strItem;

        internal CReadItemEventArg(string a_strItem, string a_strResult)
        {
            this.m_strResult = a_strResult;
            this.m_strItem = a_strItem;
        }

        public string Value
        {
            get
            {
                return this.m_strResult;
            }
        }

        /// <summary>
        /// Hex when the text starts with 0x in either case; otherwise the double value rounded half
        /// away from zero. Examples: "0x1F" gives 31, "2,5" gives 3 and "-2.5" gives -3.
        /// </summary>
        public int intValue
        {
            get
            {
                if (this.m_strResult.ToLowerInvariant().StartsWith("0x", StringComparison.Ordinal))
                {
                    return Convert.ToInt32(this.m_strResult.Substring(2), 16);
                }
                else
                {
                    double dValue = this.doubleValue;

                    if (dValue >= 0)
                    {
                        return (int)(dValue + 0.5);
                    }
                    else
                    {
                        return (int)(dValue - 0.5);
                    }
                }
            }
        }

        public double doubleValue
        {
            get
            {
                // A comma is turned into a point before invariant parsing, so "12,5" and "12.5"
                // both give 12.5.
                return Double.Parse(this.m_strResult.Replace(",", "."), NumberFormatInfo.InvariantInfo);
            }
        }

        public string item { get { return m_strItem; } }
    }

    internal class CReadItemCommand : CEasyCommunicationCommand
    {
        public ReadResultEventHandler readResult;

        private IInvokeObject m_invokeObject;

        public IInvokeObject invokeObject
        {
            set { this.m_invokeObject = value; }
        }

        public override string getErrorItem()
        {
            return this.m_strItem;
        }

        private string m_strItem;
        private string m_strData;
        private string m_strLanguage = "eng";
        /// <summary>
        /// Empty means no error; reportResults treats any other value as a failure.
        /// </summary>
        private string m_strErrorMessage = "";

        private AutoResetEvent m_ReadedEvent = new AutoResetEvent(false);

        internal CReadItemCommand(string a_strItem, string a_strLanguage)
        {
            this.m_strItem = a_strItem;
            this.m_strLanguage = a_strLanguage;
        }

        public override void executeCommand(ISdcBaseGUI a_SdcBaseGUI)
        {
            try
            {
                // A new group name per read keeps this read's group apart from any other, and lets
                // clearGroup remove exactly it.
                Guid guidGroupName = Guid.NewGuid();
                CNotifyReadWriteParameter parameter = new CNotifyReadWriteParameter();
                parameter.id = this.m_strItem;
                parameter.parameterProcessedEvent += parameter_parameterProcessedEvent;
                ((IClientDeviceCommunication)(a_SdcBaseGUI.remoteClientConnection)).readGroupAsync(guidGroupName.ToString(), new CReadWriteParameter[] { parameter });
                // No timeout: the worker thread stays blocked until the processed event fires for
                // this parameter.
                this.m_ReadedEvent.WaitOne();
                ((IClientDeviceCommunication)(a_SdcBaseGUI.remoteClientConnection)).clearGroup(guidGroupName.ToString());
                // A device-side error is only recorded here; it surfaces later when reportResults
                // throws.
                if (parameter.error.hasError)
                {
                    this.m_strErrorMessage = a_SdcBaseGUI.getParameterErrorText(parameter);
                }
                // Data is stored even when an error was recorded, but reportResults will not
                // deliver it.
                this.m_strData = parameter.data;
            }
            catch (Exception e)
            {
                // An error text already taken from the GUI is kept ahead of the exception message;
                // the exception is then rethrown to the worker.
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
                // Thrown only to route the recorded error into the worker's catch block, which
                // reads it back through getErrorText.
                throw new Exception();
            }

            if (this.readResult != null)
            {
                try
                {
                    if (this.m_invokeObject != null)
                    {
                        this.m_invokeObject.invoke(this.readResult, new object[] { this, new CReadItemEventArg(this.m_strItem, this.m_strData) });
                    }
                    else
                    {
                        this.readResult(this, new CReadItemEventArg(this.m_strItem, this.m_strData));
                    }
                }
                catch (Exception e)
                {
                    // A failing callback's message replaces the empty error text, so the worker's
                    // error event can show it.
                    this.m_strErrorMessage = e.Message;
                    throw;
                }
            }
        }
    }
}
