/*
 * Keeps parameters twice, in insertion order in a list and by item name in a dictionary, and every
 * mutating method updates both together. Adding a name that is already present is ignored, so the
 * first one wins. Parameters are loaded from the older text section or from a dataset's
 * "Parameter" table, and saved back to such a table. A parameter's state is a bit set: 128 marks a
 * value read from file, and it is combined with 1, 2, 4, 8 or 16 for default, device, memory pen,
 * edit or IO. These bits match the STATE_ constants of the file class.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroFileManager
{
    /// <summary>
    /// This class holds a collection of CTroParameter
    /// </summary>
    public class CTroParameterData
    {
		/// <summary>
		/// adds a CTroParameter to this collection.
		/// </summary>
		/// <param name="a_Parameter">the trovis parameter to add</param>
		public void add(CTroParameter a_Parameter)
        {
            // Adding 'A' twice keeps the first object and leaves count at 1. A null troItem makes
            // the dictionary throw.
            if (m_DataDict.ContainsKey(a_Parameter.troItem))
            {
                return;
            }
            m_Data.Add(a_Parameter);
            m_DataDict.Add(a_Parameter.troItem, a_Parameter);
        }

		/// <summary>
		/// removes the specified trovis parameter from this collection.
		/// </summary>
		/// <param name="a_Parameter">the trovis parameter remove</param>
		public void remove(CTroParameter a_Parameter)
        {
            // The list removes by object reference, since CTroParameter does not override Equals,
            // while the dictionary removes by name.
            m_Data.Remove(a_Parameter);
            m_DataDict.Remove(a_Parameter.troItem);
        }

        /// <summary>
        /// removes the specified trovis parameter from this collection.
        /// </summary>
        /// <param name="a_nIndex">index of the trovis parameter to remove</param>
        public void removeAt(int a_nIndex)
        {
            // The dictionary entry goes first, while the index still refers to the parameter being
            // removed.
            m_DataDict.Remove(m_Data[a_nIndex].troItem);
            m_Data.RemoveAt(a_nIndex);
        }

        /// <summary>
        /// removes all trovis parameters from this collection.
        /// </summary>
        public void clear()
        {
            m_Data.Clear();
            m_DataDict.Clear();
        }

		/// <summary>
		/// gets the number of elements contained in this data object.
		/// </summary>
		public int count
        {
			get
			{
				return m_Data.Count;
			}
		}

		/// <summary>
		/// gets the trovis parameter with the specified index.
		/// </summary>
		/// <param name="a_nIndex">index of the parameter</param>
		/// <returns></returns>
		public CTroParameter getAt(int a_nIndex)
        {
            return m_Data[a_nIndex];
        }

		/// <summary>
		/// gets the trovis parameter with the specified name.
		/// </summary>
		/// <param name="a_strTroItem">name of the parameter</param>
		/// <returns></returns>
		public CTroParameter getByTroItem(string a_strTroItem)
        {
            // A missing name yields a new parameter with an empty value, never null. That
            // parameter is not stored, so changes to it do not reach the collection.
            if (!m_DataDict.ContainsKey(a_strTroItem))
            {
                return new CTroParameter(a_strTroItem, "");
            }
            return m_DataDict[a_strTroItem];
        }


        /// <summary>
        /// Normalizes CRLF to CR, splits on CR and skips lines shorter than 2 characters.
        /// '&gt;&gt;' ends any open parameter. A '//' line is a comment, and when it directly
        /// follows a parameter line it may carry that parameter's source as '//S=n', honoured only
        /// when a_bWithState is true. Every other line is read as 'name=value' split at the first
        /// '='. Such a line with no '=' makes Substring throw.
        /// </summary>
        internal void readFromTrovisView2Section(string a_strSection, bool a_bWithState)
        {
            clear();
            a_strSection = a_strSection.Replace("\r\n", "\r");
            string[] lines = a_strSection.Split('\r');
            bool readMultiline = false;
            CTroParameter myParameter = null;

			foreach (string line in lines)
            {
                if(line.Length >= 2)
				{
					if (line.Trim().StartsWith(">>"))
					{
						//end of section
						readMultiline = false;
					}
#pragma warning disable S1066 // Mergeable "if" statements should be combined
					else if (line.Trim().StartsWith("//"))
					{
						if (readMultiline && a_bWithState && line.Trim().StartsWith("//S="))
						{ //Changing Source
							// Parses the text after the first '='; non-numeric text throws
							// FormatException. For example, 'P1=5' followed by '//S=3' gives 128|4
							// = 132. Values 2 and 7 both give 130 and 4 gives 136, while any other
							// number leaves 128.
							int onlineState = int.Parse(line.Substring(line.IndexOf("=") + 1));
							myParameter.state = 128;
							if (onlineState == 2)
							{
								myParameter.state |= 2; //device
							}
							if (onlineState == 3)
							{
								myParameter.state |= 4; //memPen
							}
							if (onlineState == 4)
							{
								myParameter.state |= 8; //editor
							}
							if (onlineState == 7)
							{
								myParameter.state |= 2; //device
							}
						}
						// Any comment line closes the window, so only the first comment after a
						// parameter can set its state.
						readMultiline = false;
					}
#pragma warning restore S1066 // Mergeable "if" statements should be combined
					else
					{
						readMultiline = true;
						string itemName = line.Substring(0, line .IndexOf("="));
						string itemValue = line.Substring(line.IndexOf("=") + 1);
                        // Every parameter from this format starts with state 128, meaning from
                        // file with no source bit. With a repeated name, add drops this object,
                        // yet a following '//S=' line still updates it.
                        myParameter = new CTroParameter(itemName, itemValue) { state = 128 };
                        add(myParameter);
					}
                }
            }
        }

        /// <summary>
        /// Needs a "Parameter" table with Item and Value columns, while Device, State and StateEx
        /// are optional. State uses the same number mapping as '//S=' lines. StateEx, when present,
        /// overrides State. Without either column the state stays 0.
        /// </summary>
        internal void readFromTrovisView3File(CTurboDataSet a_dataSet)
        {
            clear();
            CTurboDataTable tbl = a_dataSet.getTable("Parameter");
            for (int i = 0; i < tbl.getRowCount(); i++)
            {
                CTroParameter param = new CTroParameter();
                param.troItem = tbl.getItem("Item", i);
                param.Value = tbl.getItem("Value", i);
                if (tbl.containsColumn("Device"))
                {
                    param.deviceItem = tbl.getItem("Device", i);
                }
                if (tbl.containsColumn("State"))
                {
                    // A non-numeric State cell throws FormatException and stops the whole read.
                    int stateAsInt = int.Parse(tbl.getItem("State", i));
                    param.state = 128;
                    if (stateAsInt == 2)
                    {
                        param.state |= 2; //device
                    }
                    if (stateAsInt == 3)
                    {
                        param.state |= 4; //memPen
                    }
                    if (stateAsInt == 4)
                    {
                        param.state |= 8; //editor
                    }
                    if (stateAsInt == 7)
                    {
                        param.state |= 2; //device
                    }
                }
                if (tbl.containsColumn("StateEx"))
                {
                    param.state = stateParse(tbl.getItem("StateEx", i));
                }
                add(param);
            }
        }

        /// <summary>
        /// Splits on commas and lets the last recognized name win, each giving 128 plus its bit, so
        /// 'edit' gives 136 and 'device,io' gives 144. Unknown names and the empty string leave
        /// 128. Parts are not trimmed, so 'device, io' gives 130 because ' io' does not match.
        /// </summary>
        private int stateParse(string a_strValue)
        {
            int nRet = 128;
            string[] states = a_strValue.Split(',');
            foreach (string state in states)
            {
                switch (state.ToLowerInvariant())
                {
                    case "default":
                        nRet = 129;
                        break;
                    case "device":
                        nRet = 130;
                        break;
                    case "mempen":
                        nRet = 132;
                        break;
                    case "io":
                        nRet = 144;
                        break;
                    case "edit":
                        nRet = 136;
                        break;
                }
            }
            return nRet;
        }

        /// <summary>
        /// Writes StateEx but no State column. On a round trip a single source bit survives, e.g.
        /// 132 becomes 'mempen' and then 132 again. A state of 0 or a bare 128 becomes "" and is
        /// read back as 128.
        /// </summary>
        internal void writeToTrovisView3File(CTurboDataSet a_dataSet)
        {
            CTurboDataTable tbl = new CTurboDataTable("Parameter");
            tbl.addColumn("Item");
            tbl.addColumn("Value");
            tbl.addColumn("StateEx");
            tbl.addColumn("Device");
            foreach (CTroParameter param in m_Data)
            {
                tbl.addRow(new string[] { 
                    param.troItem, 
                    param.Value, 
                    convertStateToString(param.state), 
                    param.deviceItem
                });
            }
            // Replaces any earlier table so that repeated saves on the same dataset never stack
            // duplicates.
            if (a_dataSet.getTable("Parameter") != null)
            {
                a_dataSet.removeTable("Parameter");
            }
            a_dataSet.addTable(tbl);
        }

        /// <summary>
        /// Tests bits in the order default, device, mempen, io, edit and returns the first one set.
        /// So 0x12 gives 'device', 0x18 gives 'io', and 0 or 128 alone gives an empty string.
        /// </summary>
        private string convertStateToString(int a_nState)
        {
            if ((a_nState & 0x0001) == 0x0001)
            {
                return "default";
            }
            else if ((a_nState & 0x0002) == 0x0002)
            {
                return "device";
            }
            else if ((a_nState & 0x0004) == 0x0004)
            {
                return "mempen";
            }
            else if ((a_nState & 0x0010) == 0x0010)
            {
                return "io";
            }
            else if ((a_nState & 0x0008) == 0x0008)
            {
                return "edit";
            }
            return "";
        }
    
        /// <summary>
        /// Order of this list decides row order on save and the indexes used by getAt and removeAt.
        /// </summary>
        private List<CTroParameter> m_Data = new List<CTroParameter>();
        /// <summary>
        /// Lookup by item name. It must hold exactly the names in m_Data, which holds as long as
        /// the list and dictionary are only changed through this class's methods.
        /// </summary>
        private Dictionary<String, CTroParameter> m_DataDict = new Dictionary<String, CTroParameter>();
    }
}
