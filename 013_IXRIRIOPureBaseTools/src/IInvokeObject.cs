using System;

namespace IXRIRIO.PureBaseTools
{
    /// <summary>
    ///  default method prototype. used in IInvokeObject
    /// </summary>
    public delegate void MethodInvoker();

    
    /// <summary>
    /// this interface is used in conjunction with CMyWorkerThread objects.
    /// it provides an interface that allows threads to pump messages on the thread that created the windows "m_IInvokeObject"
    /// </summary>
    public interface IInvokeObject
    {
        //a call to invoke(method) lets the window thread (the thread that created the CControlAccess object) execute the GUI changing code. 
        //the call to invoke wont return until the gui changing has been done.
        //this function must be used when the call to method changes GUI elements. e.g. setting a text label.
        //because some GUI actions will lead to deadlocks when invoked asynchronously (e.g. changing the position of a window)
        //always use this function, unless you really know what you are doing.
        object invoke(Delegate a_method);
        /// <summary>
        /// Waits until the delegate has run on the window thread and returns its result.
        /// </summary>
        object invoke(Delegate a_method, params object[] a_args);

        //the call to beginInvoke(method) lets the window thread execute the GUI changing code. 
        //this function returns immediately, but the specific changing can take some time. 
        //only use this function when you are sure that the method doesnt open a modal dialog box
        void beginInvoke(Delegate a_method);
        /// <summary>
        /// Returns without waiting for the delegate to run.
        /// </summary>
        void beginInvoke(Delegate a_method, params object[] a_args);

        //this function should return true when the current thread is different from the window thread. (should always return true)
        bool isInvokeRequired
        {
            // CDirectExecuteInvokeWrapper returns false here, because it runs everything on the
            // caller.
            get;
        }

        //this function must be called from the desired thread. normally the thread which has created the object supporting this interface.
        //it allows other thread invoke() and beginInvoke() calls to be processed on the frontend thread.
        void pumpInvokes();
    }
}
