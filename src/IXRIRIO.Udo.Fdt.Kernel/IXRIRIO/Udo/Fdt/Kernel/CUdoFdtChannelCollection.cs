/*
 * Keeps FDT channels in a dictionary keyed by string id and exposes them to COM callers through
 * IFdtChannelCollection. Channels enter through addChannel; the count, the id lookup and the
 * interface enumerator all read that same dictionary.
 */
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
/* Needed for FDT */
using Jigfdt.Fdt100;

namespace IXRIRIO.Udo.Fdt.Kernel
{
	/// <summary>
	/// Class implementing the FDT interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public partial class CUdoFdtChannelCollection : IFdtChannelCollection, System.Collections.IEnumerable
	{
		#region Constructors and Destructors

		public CUdoFdtChannelCollection()
		{
			m_channelsDic = new Dictionary<string, IFdtChannel>();
		}

		#endregion

		#region Implemented Interfaces

		#region IEnumerable

		/// <summary>
		/// This enumerator yields KeyValuePair&lt;string, IFdtChannel&gt; entries, not bare
		/// channels; IFdtChannelCollection's yields the channels.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_channelsDic.GetEnumerator();
		}

		#endregion

		#region IFdtChannelCollection

		int IFdtChannelCollection.Count
		{
			get
			{
				return m_channelsDic.Count;
			}
		}

		IEnumerator IFdtChannelCollection.GetEnumerator()
		{
			return ((IEnumerable)m_channelsDic.Values).GetEnumerator();
		}

		IFdtChannel IFdtChannelCollection.get_Item(ref object a_varIndex)
		{
			// A null index throws here, before any lookup; a numeric index such as 3 is matched as
			// the string "3".
			string strId = a_varIndex.ToString();

			// An empty or unknown id returns null instead of throwing.
			if ( !string.IsNullOrEmpty( strId ) && m_channelsDic.ContainsKey( strId ) )
			{
				return m_channelsDic[ strId ];
			}
			else
			{
				return null;
			}
		}

		#endregion

		#endregion

		#region Methods and Operators
	
		public void addChannel( string a_strId, IFdtChannel a_fdtChannel )
		{
			// Dictionary.Add throws on a duplicate or null id, so each id can be added once.
			m_channelsDic.Add( a_strId, a_fdtChannel );
		}

		#endregion
	}
}
