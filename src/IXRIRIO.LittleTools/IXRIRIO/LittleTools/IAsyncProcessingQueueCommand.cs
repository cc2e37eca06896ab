/*
 * The queue thread sleeps asyncDelay milliseconds and then calls process. Setting isCancelled asks
 * a running command to stop.
 */
namespace IXRIRIO.LittleTools
{
    public interface IAsyncProcessingQueueCommand
    {
        #region Properties

        int asyncDelay
        {
            get;
            set;
        }

        string id { get; }

        bool isAsync
        {
            get;
            set;
        }
        
        bool isCancelled
        {
            get;
            set;
        }
        
        #endregion

        #region Methods

        void process();

        #endregion
    }
}
