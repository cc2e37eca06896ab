namespace IXRIRIO.TV4Interfaces
{
    /// <summary>
    /// Outcome handed to an asyncCommunicationDelegate (delegates.cs) when a queued communication
    /// command ends. Spelled as the communication thread and manager (056) raise and test it.
    /// </summary>
    public enum AsyncCommResult
    {
        complete,
        commandDone,
        notStarted,
        terminatedByUser,
        aborted,
        error
    }

    /// <summary>
    /// How a read/write started through IKernelControlManagerBase treats the application's GUI mode:
    /// as the application says (internally), or forced to GUI / non-GUI behaviour.
    /// </summary>
    public enum GUIModeHandling
    {
        internally,
        TreatAsInGUIMode,
        TreatAsNotInGUIMode
    }

    /// <summary>
    /// One histogram of an IMultiHistogramExportData; no member is used by any caller.
    /// </summary>
    public interface IExportSingleHistogramData
    {
    }
}

// Namespaces that files of this assembly import but that no part declares and nothing of them is used.
namespace IXRIRIO.BaseAlgorithms { }
namespace IXRIRIO.RenderingInterfaces { }
