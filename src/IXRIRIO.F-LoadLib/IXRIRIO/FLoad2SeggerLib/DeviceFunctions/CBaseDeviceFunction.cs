/*
 * Runs one device operation and reports its outcome through a shared status object that other
 * threads read as copies. run resets the status, calls the derived runInternal, turns any
 * exception into an Exception status, then sets progress to 100 and raises functionFinishedEvent
 * on a thread-pool thread. Derived functions talk to the device through readParams and
 * writeParams, which start an asynchronous group operation and poll it until it completes. They
 * can run other functions synchronously with runFunctionAndWait. setClientDeviceCommunication must
 * be called before run, because every device call goes through that reference.
 */
using System;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.Common.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel.Design;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// Carries the status snapshot that run passes to functionFinishedEvent handlers; getStatusCopy
    /// builds it on the pool thread, so handlers get a copy rather than the live status.
    /// </summary>
    public class CDeviceFunctionFinishedEventArgs : EventArgs
    {
        public CDeviceFunctionFinishedEventArgs(CDeviceFunctionStatusInfo a_statusInfo)
        {
            statusInfo = a_statusInfo;
        }

        public CDeviceFunctionStatusInfo statusInfo { get; private set; }
    }

    //==================================================================================================================

    public abstract class CBaseDeviceFunction
    {
        /// <summary>
        /// Poll interval of readParams and writeParams between group-state queries, so an
        /// unfinished parameter action is checked about every 10 ms.
        /// </summary>
        protected const int THREAD_SLEEP_TIME_IN_MS = 10;

        //------------------------------------------------------------------------------------------------
        // properties

        protected IClientDeviceCommunication clientDeviceCommunication { get; private set; }

        // current action description - in running progress or last executed (depending on current execution state)
        internal abstract string currentActionDescription { get; set; }

        // successfully executed action description
        internal abstract string executedActionDescription { get; }

        // currently executing action description
        internal abstract string executingActionDescription { get; }

        // short unique name of the device function
        public abstract string name { get; }

        /// <summary>
        /// Set by cancel and by the worker thread's stopThread, and only ever polled: readParams
        /// and writeParams check it between polls and derived runInternal bodies check it between
        /// attempts, so a device call already in progress is not interrupted.
        /// </summary>
        public virtual bool isCancelled { get; set; }

        /// <summary>
        /// Returns the live status object itself, not a copy; derived functions write progress and
        /// errors to it directly, while outside readers should take a snapshot through
        /// getStatusCopy.
        /// </summary>
        public CDeviceFunctionStatusInfo statusInfo
        {
            get
            {
                return m_statusInfo;
            }
        }

        public int totalProgressStepsCount { get; protected set; }

        /// <summary>
        /// The setter raises finishedProgressStepsCountChanged synchronously on the setting thread,
        /// so each finishedProgressStepsCount++ in a derived function notifies listeners once.
        /// </summary>
        public int finishedProgressStepsCount
        {
            get
            {
                return m_finishedProgressStepsCount;
            }
            protected set
            {
                m_finishedProgressStepsCount = value;
                if (finishedProgressStepsCountChanged != null)
                {
                    finishedProgressStepsCountChanged(this, EventArgs.Empty);
                }
            }
        }

        //------------------------------------------------------------------------------------------------
        // constructor

        public CBaseDeviceFunction()
        {
            // The abstract name getter runs here, before the derived constructor body, so a
            // derived name must not depend on fields set in its constructor; each shown name
            // returns a fixed string.
            m_statusInfo = new CDeviceFunctionStatusInfo(name, 0, EDeviceFunctionErrorEnum.NoError, string.Empty);
        }

        //------------------------------------------------------------------------------------------------
        // delegates

        public event DeviceFunctionFinishedEventHandler functionFinishedEvent;
        internal event EventHandler finishedProgressStepsCountChanged;

        //------------------------------------------------------------------------------------------------
        // methods

        internal void cancel()
        {
            isCancelled = true;

            // - traces ------------------
            CTracer.traceInfo("CBaseDeviceFunction.cancel", "Device function marked as cancelled.");
        }

        /// <summary>
        /// Builds a snapshot for outside readers. The clone's name becomes the executing text while
        /// progress is below 100 and the executed text at 100, each only if that text is non-empty.
        /// An empty error text is then filled in: Timeout gets the localized text and any other
        /// value gets its enum name, so a NoError status reports the text "NoError".
        /// </summary>
        public CDeviceFunctionStatusInfo getStatusCopy()
        {
            var statusInfoCopy = (CDeviceFunctionStatusInfo)m_statusInfo.Clone();
            if(statusInfoCopy.progress < 100)
            {
                if (!string.IsNullOrEmpty(executingActionDescription))
                {
                    statusInfoCopy.name = executingActionDescription;
                }
            }
            else if(!string.IsNullOrEmpty(executedActionDescription))
            {
                statusInfoCopy.name = executedActionDescription;
            }
            if(string.IsNullOrEmpty(statusInfoCopy.errorText))
            {
                switch (statusInfoCopy.errorEnum)
                {
                    case EDeviceFunctionErrorEnum.Timeout:
                        statusInfoCopy.errorText = CSeggerLibLanguageManager.getString("Timeout");
                        break;
                    default:
                        statusInfoCopy.errorText = statusInfoCopy.errorEnum.ToString();
                        break;
                }
            }
            
            return statusInfoCopy;
        }

        /// <summary>
        /// Starts an asynchronous group read named after this function and polls its state until
        /// progress reaches 100, an error is reported or the function is cancelled. It then clears
        /// the group even if the read did not finish. The results and errors are left in the passed
        /// parameter objects, which callers check afterwards.
        /// </summary>
        protected void readParams(IList<CReadWriteParameter> a_paramsList)
        {
            clientDeviceCommunication.readGroupAsync(name, a_paramsList);
            do
            {
                // wait for reading to complete
                clientDeviceCommunication.getAsyncGroupState(name, out m_currentParamErrorEnum, out m_nCurrentParamActionProgress);
                if (m_nCurrentParamActionProgress < 100)
                {
                    System.Threading.Thread.Sleep(THREAD_SLEEP_TIME_IN_MS);
                }
            } while (m_nCurrentParamActionProgress < 100 &&
                     m_currentParamErrorEnum == RWParameterErrorEnum.NO_ERROR &&
                     !isCancelled);

            // clear the group and remove all parameters from it
            clientDeviceCommunication.clearGroup(name);
        }

        /// <summary>
        /// Resets progress, error and name before calling runInternal, so a function object can be
        /// run again. Any exception becomes an Exception status carrying its message. Afterwards
        /// the name becomes the executed text and progress becomes 100, even after an error or a
        /// cancel.
        /// </summary>
        internal void run()
        {            
            m_statusInfo.progress = 0;
            m_statusInfo.errorEnum = EDeviceFunctionErrorEnum.NoError;
            m_statusInfo.errorText = string.Empty;
            m_statusInfo.name = executingActionDescription;
            try
            {
                runInternal();
            }
            catch (Exception ex)
            {
                m_statusInfo.errorEnum = EDeviceFunctionErrorEnum.Exception;
                m_statusInfo.errorText = ex.Message;
                CTracer.traceException("CBaseDeviceFunction.run", ex);
            }
            finally
            {
                CTracer.traceInfo("CBaseDeviceFunction.run", "Function \"" + name + "\" finished" + (m_statusInfo.errorEnum != EDeviceFunctionErrorEnum.NoError ? " - ErrorEnum: \"" + m_statusInfo.errorEnum.ToString() + "\", ErrorMessage: \"" + m_statusInfo.errorText + "\"" : string.Empty));
            }
            m_statusInfo.name = executedActionDescription;
            m_statusInfo.progress = 100;
            
            // - notify user about end ---
            DeviceFunctionFinishedEventHandler finishedHandler = functionFinishedEvent;
            // The handler was copied to a local before this null check, so an unsubscribe in
            // between cannot make the call fail. It runs on a thread-pool thread, so run returns
            // without waiting for subscribers.
            if (finishedHandler != null)
            {
                ThreadPool.QueueUserWorkItem((a_obj) =>
                {
                    finishedHandler(this, new CDeviceFunctionFinishedEventArgs(getStatusCopy()));
                });
            }
        }

        /// <summary>
        /// Runs a nested function synchronously on the calling thread with this function's
        /// communication object, and mirrors its description and error into this status for the UI.
        /// The nested function still raises its own finished event. Returns true only when it ended
        /// with NoError, so NotSupported or Cancelled also count as failure.
        /// </summary>
        protected bool runFunctionAndWait(CBaseDeviceFunction a_function)
        {
            CTracer.traceMethodBegin("CBaseDeviceFunction.runFunctionAndWait", "Function Name: " + a_function.name);
            try
            {
                a_function.setClientDeviceCommunication(clientDeviceCommunication);
                statusInfo.name = a_function.executingActionDescription; // update action description in UI
                a_function.run();
                statusInfo.name = a_function.executedActionDescription; // update action description in UI
                statusInfo.errorEnum = a_function.statusInfo.errorEnum;
                statusInfo.errorText = a_function.statusInfo.errorText;
                return a_function.statusInfo.errorEnum == EDeviceFunctionErrorEnum.NoError;
            }
            finally
            {
                CTracer.traceMethodEnd("CBaseDeviceFunction.runFunctionAndWait");
            }
        }

        /// <summary>
        /// readParams and writeParams use this reference, so it must be set before run;
        /// runFunctionAndWait sets it for nested functions.
        /// </summary>
        internal void setClientDeviceCommunication(IClientDeviceCommunication a_clientDeviceCommunication)
        {
            clientDeviceCommunication = a_clientDeviceCommunication;
        }

        /// <summary>
        /// Same polling and clearing as readParams, but for a group write; callers read the outcome
        /// from the parameter's error field.
        /// </summary>
        protected void writeParams(IList<CReadWriteParameter> a_paramsList)
        {
            clientDeviceCommunication.writeGroupAsync(name, a_paramsList);
            do
            {
                // wait for writing to complete
                clientDeviceCommunication.getAsyncGroupState(name, out m_currentParamErrorEnum, out m_nCurrentParamActionProgress);
                if (m_nCurrentParamActionProgress < 100)
                {
                    Thread.Sleep(THREAD_SLEEP_TIME_IN_MS);
                }
            } while (m_nCurrentParamActionProgress < 100 &&
                     m_currentParamErrorEnum == RWParameterErrorEnum.NO_ERROR &&
                     !isCancelled);

            // clear the group and remove all parameters from it
            clientDeviceCommunication.clearGroup(name);
        }

        //------------------------------------------------------------------------------------------------
        // abstract methods
        protected abstract void runInternal();

        //------------------------------------------------------------------------------------------------
        // members

        private RWParameterErrorEnum m_currentParamErrorEnum;
        private byte m_nCurrentParamActionProgress = 0;
        private int m_finishedProgressStepsCount;
        private CDeviceFunctionStatusInfo m_statusInfo;

    }
}
