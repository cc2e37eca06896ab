/*
 * Defines the command contract the processing queues run: an id, async flag, start delay, cancel
 * flag and process().
 */
namespace IXRIRIO.FLoad2BaseLib
{
  public interface IAsyncProcessingQueueCommand
  {
    int asyncDelay
    {
      get;
      set;
    }

    string id
    {
      get;
    }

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

    void process();
  }
}
