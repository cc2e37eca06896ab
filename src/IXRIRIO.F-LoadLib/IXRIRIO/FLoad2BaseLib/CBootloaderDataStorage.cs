using System;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2BaseLib
{
	/// <summary>
	/// The data read from the connected bootloader, by key. Each init starts a new data set with a
	/// new guid; addData and removeData only change the set whose guid they give, so a caller that
	/// still holds the guid of a device that is gone changes nothing. Every change raises
	/// DataChanged.
	/// </summary>
	public class CBootloaderDataStorage
	{
		private readonly object m_lock = new object();
		private Dictionary<string, object> m_data = new Dictionary<string, object>();

		public event EventHandler DataChanged;

		/// <summary>
		/// Identifies the current data set.
		/// </summary>
		public Guid guid { get; private set; } = Guid.Empty;

		public bool isDataAvailable
		{
			get { lock (m_lock) return m_data.Count > 0; }
		}

		public void init(Dictionary<string, object> a_dataDic)
		{
			lock (m_lock)
			{
				m_data = a_dataDic != null ? new Dictionary<string, object>(a_dataDic) : new Dictionary<string, object>();
				guid = Guid.NewGuid();
			}
			onDataChanged();
		}

		public bool addData(Guid a_guid, string a_strKey, object a_value)
		{
			lock (m_lock)
			{
				if (a_guid != guid)
					return false;
				m_data[a_strKey] = a_value;
			}
			onDataChanged();
			return true;
		}

		/// <summary>
		/// The values of the keys that are present; null when no data is available.
		/// </summary>
		public Dictionary<string, object> getData(string[] a_strKeys)
		{
			lock (m_lock)
			{
				if (m_data.Count == 0)
					return null;
				Dictionary<string, object> result = new Dictionary<string, object>();
				foreach (string strKey in a_strKeys)
				{
					object value;
					if (m_data.TryGetValue(strKey, out value))
						result[strKey] = value;
				}
				return result;
			}
		}

		public bool removeData(Guid a_guid, string a_strKey)
		{
			lock (m_lock)
			{
				if (a_guid != guid || !m_data.Remove(a_strKey))
					return false;
			}
			onDataChanged();
			return true;
		}

		public void reset()
		{
			lock (m_lock)
			{
				m_data = new Dictionary<string, object>();
				guid = Guid.Empty;
			}
			onDataChanged();
		}

		public void onDataChanged()
		{
			DataChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
