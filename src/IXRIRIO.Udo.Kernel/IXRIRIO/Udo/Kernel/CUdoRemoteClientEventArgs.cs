using System;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public class CUdoRemoteClientEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the client.
        /// </summary>
        public CUdoRemoteClient client { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoRemoteClientEventArgs"/> class.
        /// </summary>
        /// <param name="a_client">The client.</param>
        public CUdoRemoteClientEventArgs(CUdoRemoteClient a_client)
        {
            // The reference is stored as given; null is not rejected.
            this.client = a_client;
        }
    }
}
