using System;

namespace IXRIRIO.TroFileManager
{
    /// <summary>
    /// This class stores a single trovis parameter. It holds its name (the trovis 
    /// parameter item), its value and optionally the corresponding device item.
    /// </summary>
    public class CTroParameter
    {
        /// <summary>
        /// Bit set built from the STATE_ constants of CTroFile; 128 marks a value that came from a
        /// file.
        /// </summary>
        private int m_nState;
        String m_strTroItem = "";
        String m_strValue = "";
        String m_strDeviceItem = "";

		/// <summary>
		/// initializes a new CTroParameter
		/// </summary>
		public CTroParameter()
		{
		}

		/// <summary>
		/// initializes a new CTroParameter
		/// </summary>
		/// <param name="a_strTroItem">the new trovis parameter item</param>
		/// <param name="a_strValue">the new parameter value</param>
		public CTroParameter(String a_strTroItem, 
                                String a_strValue)
        {
            m_strTroItem = a_strTroItem;
            m_strValue = a_strValue;
        }

		/// <summary>
		/// initializes a new CTroParameter
		/// </summary>
		/// <param name="a_strTroItem">the new trovis parameter item</param>
		/// <param name="a_strValue">the new parameter value</param>
		/// <param name="a_strDeviceItem">the new device item</param>
		public CTroParameter(String a_strTroItem,
                                String a_strValue,
                                String a_strDeviceItem)
        {
            m_strTroItem = a_strTroItem;
            m_strValue = a_strValue;
            m_strDeviceItem = a_strDeviceItem;
        }

        /// <summary>
        /// initializes a new CTroParameter
        /// </summary>
        /// <param name="a_strTroItem">the new trovis parameter item</param>
        /// <param name="a_strValue">the new parameter value</param>
        /// <param name="a_strDeviceItem">the new device item</param>
        /// <param name="a_nState">the new state</param>
        public CTroParameter(String a_strTroItem,
                                String a_strValue,
                                String a_strDeviceItem,
                                int a_nState)
        {
            m_strTroItem = a_strTroItem;
            m_strValue = a_strValue;
            m_strDeviceItem = a_strDeviceItem;
            m_nState = a_nState;
        }

		/// <summary>
		/// gets/sets a string that represents the trovis parameter item.
		/// </summary>
		public String troItem
        {
			get
			{
				return m_strTroItem;
			}
			set
			{
				m_strTroItem = value;
			}
        }

		/// <summary>
		/// gets/sets a string that represents the value of this object.
		/// </summary>
		public String Value
        {
			get
			{
				return m_strValue;
			}
			set
			{
				m_strValue = value;
			}
		}

        /// <summary>
        /// gets/sets the state of this parameter.
        /// </summary>
        public int state
        {
            get
            {
                return m_nState;
            }
            set
            {
                m_nState = value;
            }
        }

		/// <summary>
		/// gets/sets a string that represents the device item of this parameter.
		/// </summary>
		public String deviceItem
        {
			get
			{
				return m_strDeviceItem;
			}
			set
			{
				m_strDeviceItem = value;
			}
        }
    }
}
