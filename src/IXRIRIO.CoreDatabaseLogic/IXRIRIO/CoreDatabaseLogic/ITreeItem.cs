using System;
using System.Globalization;
using IXRIRIO.CoreObjects;


namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>
    /// This structure is used to store an item as const string information.
    /// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Diagnostics.DebuggerDisplay("{Value}")]
	public struct TConstStringITreeItem : ITreeItem
	{
		private string m_strValue;

		/// <summary>
		/// Constructs this item.
		/// </summary>
		/// <param name="a_strValue">the string value.</param>
		public TConstStringITreeItem(string a_strValue)
		{
			m_strValue = a_strValue;
		}
        
		/// <summary>
		/// Gets the database. (Not supported)
		/// </summary>
        /// <value>The database.</value>
		public IBaseDatabase database
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the name. (Not supported)
		/// </summary>
        /// <value>The name.</value>
		public string name
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the short name. (Not supported)
		/// </summary>
        /// <value>The short name.</value>
		public string shortName
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the comment. (Not supported)
		/// </summary>
        /// <value>The comment.</value>
		public string comment
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the processed range string. (Not supported)
		/// </summary>
        /// <value>The range string.</value>
		public string rangeString
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the default value. (Not supported)
		/// </summary>
        /// <value>The default value.</value>
		public string defaultValue
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the unit. (Not supported)
		/// </summary>
        /// <value>The unit.</value>
		public string unit
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the edit. (Not supported)
		/// </summary>
        /// <value>The edit.</value>
		public string edit
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the communication item. (Not supported)
		/// </summary>
        /// <value>The communication item.</value>
		public string communicationItem
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the index of the icon.  (Not supported)
		/// </summary>
        /// <value>The index of the icon.</value>
		public int iconIndex
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the error message. (Not supported)
		/// </summary>
        /// <value>The error message.</value>
		public string errorMessage
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
        /// <value>The value.</value>
		public string Value
		{
			get
			{
				return m_strValue;
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the double value of this item.
		/// </summary>
        /// <value>The double value.</value>
		public double doubleValue
		{
			get
			{
				double fVal;
				// A string that does not parse yields whatever value the parse leaves in fVal.
				CMathHelper.tryParseDouble(m_strValue, out fVal);
				return fVal;
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the int value.
		/// </summary>
        /// <value>The int value.</value>
		public int intValue
		{
			get
			{
				// Only a lower-case "0x" prefix is read as hex; everything else is rounded half
				// away from zero from the double value.
				if (Value.StartsWith("0x"))
					return Convert.ToInt32(Value.Substring(2), 16);
				if (doubleValue >= 0.0)
					return (int)(doubleValue + 0.5);
				else
					return (int)(doubleValue - 0.5);
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets or sets the parameter flags. (Not supported)
		/// </summary>
        /// <value>The parameter flags.</value>
		public TParameterFlags parameterFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the directory flags. (Not supported)
		/// </summary>
        /// <value>The directory flags.</value>
		public TDirectoryFlags directoryFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets or sets the separator flags. (Not supported)
		/// </summary>
        /// <value>The separator flags.</value>
		public TSeparatorFlags separatorFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets or sets the tree item flags. (Not supported)
		/// </summary>
        /// <value>The tree item flags.</value>
		public TTreeItemFlags treeItemFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets the min value. (Not supported)
		/// </summary>
        /// <value>The min value.</value>
		public double minValue
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the max value. (Not supported)
		/// </summary>
        /// <value>The max value.</value>
		public double maxValue
        {
            get
            {
                throw new NotSupportedException();
            }
        }
	}



    /// <summary>
    /// This structure is used to store an item as const double information.
    /// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Diagnostics.DebuggerDisplay("{doubleValue}")]
	public struct TConstDoubleITreeItem : ITreeItem
	{
        private double m_fValue;
        
        /// <summary>
        /// Constructs this item.
        /// </summary>
        /// <param name="a_fValue">the given double value.</param>
		public TConstDoubleITreeItem(double a_fValue)
		{
			m_fValue = a_fValue;
		}

        /// <summary>
		/// Gets the database. (Not supported)
		/// </summary>
        /// <value>The database.</value>
		public IBaseDatabase database
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the name. (Not supported)
		/// </summary>
        /// <value>The name.</value>
		public string name
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the short name. (Not supported)
		/// </summary>
        /// <value>The short name.</value>
		public string shortName
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the comment. (Not supported)
		/// </summary>
        /// <value>The comment.</value>
		public string comment
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the processed range string. (Not supported)
		/// </summary>
        /// <value>The range string.</value>
		public string rangeString
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the default value. (Not supported)
		/// </summary>
        /// <value>The default value.</value>
		public string defaultValue
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the unit. (Not supported)
		/// </summary>
        /// <value>The unit.</value>
		public string unit
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the edit. (Not supported)
		/// </summary>
        /// <value>The edit.</value>
		public string edit
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the communication item. (Not supported)
		/// </summary>
        /// <value>The communication item.</value>
		public string communicationItem
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the index of the icon. (Not supported)
		/// </summary>
        /// <value>The index of the icon.</value>
		public int iconIndex
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the error message. (Not supported)
		/// </summary>
        /// <value>The error message.</value>
		public string errorMessage
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
        /// <value>The value.</value>
		public string Value
		{
            get
            {
                // The "r" round-trip format with invariant info gives a culture-independent string
                // that parses back to the same double.
                return m_fValue.ToString("r", NumberFormatInfo.InvariantInfo);
            }
            set
            {
            }
        }

		/// <summary>
		/// Gets or sets the double value of this item.
		/// </summary>
        /// <value>The double value.</value>
		public double doubleValue
		{
            get
            {
                return m_fValue;
            }
            set
            {
            }
        }

		/// <summary>
		/// Gets or sets the int value.
		/// </summary>
        /// <value>The int value.</value>
		public int intValue
		{
			get
			{
				// Rounds half away from zero, so 2.5 gives 3 and -2.5 gives -3.
				if (doubleValue >= 0.0)
					return (int)(doubleValue + 0.5);
				else
					return (int)(doubleValue - 0.5);
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets the min value. (Not supported)
		/// </summary>
        /// <value>The min value.</value>
		public double minValue
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the max value. (Not supported)
		/// </summary>
        /// <value>The max value.</value>
		public double maxValue
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the parameter flags. (Not supported)
		/// </summary>
        /// <value>The parameter flags.</value>
		public TParameterFlags parameterFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the directory flags. (Not supported)
		/// </summary>
        /// <value>The directory flags.</value>
		public TDirectoryFlags directoryFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets or sets the separator flags. (Not supported)
		/// </summary>
        /// <value>The separator flags.</value>
		public TSeparatorFlags separatorFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets or sets the tree item flags. (Not supported)
		/// </summary>
        /// <value>The tree item flags.</value>
		public TTreeItemFlags treeItemFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
	}

    /// <summary>
    /// This structure is used to store an item as const int information.
    /// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Diagnostics.DebuggerDisplay("{intValue}")]
	public struct TConstIntITreeItem : ITreeItem
	{
        private int m_nValue;
        
        /// <summary>
        /// Constructs this item.
        /// </summary>
        /// <param name="a_nValue">the given int value.</param>
		public TConstIntITreeItem(int a_nValue)
		{
			m_nValue = a_nValue;
		}

		/// <summary>
		/// Gets the database. (Not supported)
		/// </summary>
        /// <value>The database.</value>
		public IBaseDatabase database
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the name. (Not supported)
		/// </summary>
        /// <value>The name.</value>
		public string name
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the short name. (Not supported)
		/// </summary>
        /// <value>The short name.</value>
		public string shortName
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the comment. (Not supported)
		/// </summary>
        /// <value>The comment.</value>
		public string comment
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the processed range string. (Not supported)
		/// </summary>
        /// <value>The range string.</value>
		public string rangeString
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the default value. (Not supported)
		/// </summary>
        /// <value>The default value.</value>
		public string defaultValue
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the unit. (Not supported)
		/// </summary>
        /// <value>The unit.</value>
		public string unit
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the edit. (Not supported)
		/// </summary>
        /// <value>The edit.</value>
		public string edit
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets the communication item. (Not supported)
		/// </summary>
        /// <value>The communication item.</value>
		public string communicationItem
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the index of the icon. (Not supported)
		/// </summary>
        /// <value>The index of the icon.</value>
		public int iconIndex
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the error message. (Not supported)
		/// </summary>
        /// <value>The error message.</value>
		public string errorMessage
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
        /// <value>The value.</value>
		public string Value
		{
            get
            {
                // Formats with the current culture, unlike the double item, which uses the
                // invariant culture.
                return m_nValue.ToString();
            }
            set
            {
            }
        }
        
		/// <summary>
		/// Gets or sets the double value of this item.
		/// </summary>
        /// <value>The double value.</value>
		public double doubleValue
		{
            get
            {
                return m_nValue;
            }
            set
            {
            }
        }

		/// <summary>
		/// Gets or sets the int value of this item.
		/// </summary>
        /// <value>The int value.</value>
		public int intValue
		{
			get
			{
				return m_nValue;
			}
			set
			{
			}
		}

		/// <summary>
		/// Gets the min value. (Not supported)
		/// </summary>
        /// <value>The min value.</value>
		public double minValue
        {
            get
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the max value. (Not supported)
		/// </summary>
        /// <value>The max value.</value>
		public double maxValue
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Gets or sets the parameter flags. (Not supported)
		/// </summary>
        /// <value>The parameter flags.</value>
		public TParameterFlags parameterFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets or sets the directory flags. (Not supported)
		/// </summary>
        /// <value>The directory flags.</value>
		public TDirectoryFlags directoryFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets or sets the separator flags. (Not supported)
		/// </summary>
        /// <value>The separator flags.</value>
		public TSeparatorFlags separatorFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        
		/// <summary>
		/// Gets or sets the tree item flags. (Not supported)
		/// </summary>
        /// <value>The tree item flags.</value>
		public TTreeItemFlags treeItemFlags
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
	}
}
