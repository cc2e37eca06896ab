/*
 * Keeps a MemoryStream's length readable after Close, and carries an ID text and start and stop
 * times for callers.
 */
using System;
using System.IO;


namespace IXRIRIO.TurboDataSet
{
	//!	\cond EXCLUDE_FROM_DOCUMENTATION
	class CMemoryStreamEx : MemoryStream
	{
		private long m_nLength;
		private bool m_bClose = false;

		private DateTime m_dateTimeStart;
		private DateTime m_dateTimeStop;

		private string m_strID;

		public DateTime dateTimeStart
		{
			get { return m_dateTimeStart; }
			set { m_dateTimeStart = value; }
		}

		/// <summary>
		/// Only the first Close records the length, taken as Position rather than base.Length, so a
		/// stream rewound before closing reports the rewound position afterwards.
		/// </summary>
		public override void Close()
		{
			if (!m_bClose)
			{
				Flush();
				m_nLength = Position;
			}
			base.Close();
			m_bClose = true;
		}

		public override long Length
		{
			get
			{
				if (m_bClose)
				{
					return m_nLength;
				}
				return base.Length;
			}
		}

		public DateTime dateTimeStop
		{
			get { return m_dateTimeStop; }
			set { m_dateTimeStop = value; }
		}

		public string textID
		{
			get { return m_strID; }
		}

		public CMemoryStreamEx(string a_strStateID)
		{
			m_strID = a_strStateID;
		}

		public CMemoryStreamEx()
		{
			m_strID = "";
		}
	}
	//!	\endcond
}
