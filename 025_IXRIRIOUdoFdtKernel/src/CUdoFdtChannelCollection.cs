using Jigfdt.Fdt100;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace IXRIRIO.Udo.Fdt.Kernel
{
    /// <summary>
    /// With no class interface, COM hosts reach this object only through IFdtChannelCollection and
    /// IEnumerable.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CUdoFdtChannelCollection : Jigfdt.Fdt100.IFdtChannelCollection, IEnumerable
    {
        Dictionary<string, Jigfdt.Fdt100.IFdtChannel> m_channelsDic;

        #region IEnumerable Members
        /// <summary>
        /// Enumerating the dictionary yields key/value pairs of id and channel, not bare channels.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_channelsDic.GetEnumerator() as IEnumerator;
        }
        #endregion

        #region IFdtChannelCollection

        int Jigfdt.Fdt100.IFdtChannelCollection.Count
        {
            get
            {
                // The number of channels that are available in the collection as an integer

                return m_channelsDic.Count;
            }
        }

        IEnumerator Jigfdt.Fdt100.IFdtChannelCollection.GetEnumerator()
        {
            // This method gets a generic enumerator that allows the iteration over all channels in the collection.                        

            return ((IEnumerable)m_channelsDic.Values).GetEnumerator();
        }

        /// <summary>
        /// The index is converted to a string id, so a numeric index is looked up as its text form.
        /// An empty id and an unknown id both give null rather than an error.
        /// </summary>
        Jigfdt.Fdt100.IFdtChannel Jigfdt.Fdt100.IFdtChannelCollection.get_Item(ref object a_varIndex)
        {
            /* This method returns a single channel from the collection. The actual channel is identified by a unique key.
             */
            string strId = a_varIndex.ToString();
            if (!string.IsNullOrEmpty(strId))
            {
                if (m_channelsDic.ContainsKey(strId))
                    return m_channelsDic[strId] as Jigfdt.Fdt100.IFdtChannel;
            }
            return null;
        }
        
        #endregion
        #region public methosds
        /// <summary>
        /// Ids must be unique. The dictionary throws on a duplicate or null id.
        /// </summary>
        public void addChannel(string a_strId, Jigfdt.Fdt100.IFdtChannel a_fdtChannel)
        {
            m_channelsDic.Add(a_strId, a_fdtChannel);
        }
         #endregion

        #region constructor
        public CUdoFdtChannelCollection()
        {
            // The dictionary is created here so the other members never find it null.
            m_channelsDic = new Dictionary<string, Jigfdt.Fdt100.IFdtChannel>();
        }
        #endregion
    }
}
