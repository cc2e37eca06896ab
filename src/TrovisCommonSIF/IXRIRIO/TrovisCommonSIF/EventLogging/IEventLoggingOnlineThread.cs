/*
 * Contract for an online event logging thread that exposes a single peek operation.
 */
namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    interface IEventLoggingOnlineThread
    {
        void peek();
    }
}
