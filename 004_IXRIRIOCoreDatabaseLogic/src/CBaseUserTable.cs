using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// this class contains all methods which are needed by the userinterface
	/// </summary>
	public abstract class CBaseUserTable : IBaseUserTable
    {
        /// <summary>
        /// Owner of the current parameter and tree tables whose flags this table changes.
        /// </summary>
        protected CBaseDatabase m_database;

        /// <summary>
        /// Maps a column name to its index within each row array. Every row must have a cell at
        /// each of these indexes.
        /// </summary>
        protected Dictionary<string, Int32> m_ColumnNames;    //name - Index

        /// <summary>
        /// One array of link resolvers per table row, indexed by the column indexes from
        /// m_ColumnNames.
        /// </summary>
        protected List<CBaseLinkResolver[]> m_rows;

        /// <summary>
        /// The first index is the row index into m_rows. A null entry means that row links to
        /// nothing of this kind. Each ID array must be parallel to the negative-link array of the
        /// same row and kind, with equal length.
        /// </summary>
        protected Int32[][] m_nVisibleTreeIDs;
        protected Int32[][] m_nVisibleParameterIDs;
        /// <summary>
        /// True at position i inverts the flag written for the ID at the same position.
        /// </summary>
        protected Boolean[][] m_bVisibleTreeNegativLink;
        protected Boolean[][] m_bVisibleParameterNegativLink;

        /// <summary>
        /// Same layout as the visible arrays, for the locked flag.
        /// </summary>
        protected Int32[][] m_nLockedTreeIDs;
        protected Int32[][] m_nLockedParameterIDs;
        protected Boolean[][] m_bLockedTreeNegativLink;
        protected Boolean[][] m_bLockedParameterNegativLink;

        /// <summary>
        /// Same layout as the visible arrays, for the read flag.
        /// </summary>
        protected Int32[][] m_nReadTreeIDs;
        protected Int32[][] m_nReadParameterIDs;
        protected Boolean[][] m_bReadTreeNegativLink;
        protected Boolean[][] m_bReadParameterNegativLink;

        /// <summary>
        /// Same layout as the visible arrays, for the write flag.
        /// </summary>
        protected Int32[][] m_nWriteTreeIDs;
        protected Int32[][] m_nWriteParameterIDs;
        protected Boolean[][] m_bWriteTreeNegativLink;
        protected Boolean[][] m_bWriteParameterNegativLink;

        /// <summary>
        /// Same layout as the visible arrays, for the invalid flag. Tree entries only affect nodes
        /// of parameter type.
        /// </summary>
        protected Int32[][] m_nInvalidTreeIDs;
        protected Int32[][] m_nInvalidParameterIDs;
        protected Boolean[][] m_bInvalidTreeNegativLink;
        protected Boolean[][] m_bInvalidParameterNegativLink;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_database"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public CBaseUserTable(CBaseDatabase a_database)
        {
            this.m_database = a_database;
        }

        /// <summary>
        /// sets the flags for all configured parameters and nodes of the given row
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="callerParameterID">ID of caller - needed in order no not hide a specified parameter</param>
        private void applyRowFlags(Int32 rowIndex, Int32 callerParameterID)
        {
            if (this.m_nVisibleParameterIDs[rowIndex] != null)
            {
                //go through all parameterIDs
                for(Int32 i = 0; i < this.m_nVisibleParameterIDs[rowIndex].Length; i++)
                {
                    Int32 paramID = this.m_nVisibleParameterIDs[rowIndex][i];
                    // An entry of -1 stands for the calling parameter, so a row can target
                    // whichever parameter triggered the lookup without naming its ID.
                    if (paramID == -1)
                    {
                        if (this.m_database.currentParameterTable.parameters.ContainsKey(callerParameterID))
                        {
                            // A negative link stores the inverse, so a true entry in the
                            // negative-link array sets the flag to false.
                            this.m_database.currentParameterTable.parameters[callerParameterID].visibleFlag = !this.m_bVisibleParameterNegativLink[rowIndex][i];
                        }
                    }
                    else if (this.m_database.currentParameterTable.parameters.ContainsKey(paramID))
                    {
                        this.m_database.currentParameterTable.parameters[paramID].visibleFlag = !this.m_bVisibleParameterNegativLink[rowIndex][i];
                    }
                }
            }

            // Tree node IDs have no -1 caller entry, so each ID is looked up as it stands.
            if (this.m_nVisibleTreeIDs[rowIndex] != null)
            {
                for (Int32 i = 0; i < this.m_nVisibleTreeIDs[rowIndex].Length; i++)
                {
                    Int32 nodeID = this.m_nVisibleTreeIDs[rowIndex][i];

                    if (this.m_database.currentTreeTable.nodeDictionary.ContainsKey(nodeID))
                    {
                        this.m_database.currentTreeTable.nodeDictionary[nodeID].visibleFlag = !this.m_bVisibleTreeNegativLink[rowIndex][i];
                    }
                }
            }


            if (this.m_nLockedParameterIDs[rowIndex] != null)
            {
                //go through all parameterIDs
                for (Int32 i = 0; i < this.m_nLockedParameterIDs[rowIndex].Length; i++)
                {
                    Int32 paramID = this.m_nLockedParameterIDs[rowIndex][i];
                    if (paramID == -1)
                    {
                        if (this.m_database.currentParameterTable.parameters.ContainsKey(callerParameterID))
                        {
                            this.m_database.currentParameterTable.parameters[callerParameterID].lockedFlag = !this.m_bLockedParameterNegativLink[rowIndex][i];
                        }
                    }
                    else if (this.m_database.currentParameterTable.parameters.ContainsKey(paramID))
                    {
                        this.m_database.currentParameterTable.parameters[paramID].lockedFlag = !this.m_bLockedParameterNegativLink[rowIndex][i];
                    }
                }
            }

            if (this.m_nLockedTreeIDs[rowIndex] != null)
            {
                for (Int32 i = 0; i < this.m_nLockedTreeIDs[rowIndex].Length; i++)
                {
                    Int32 nodeID = this.m_nLockedTreeIDs[rowIndex][i];
                    if (this.m_database.currentTreeTable.nodeDictionary.ContainsKey(nodeID))
                    {
                        this.m_database.currentTreeTable.nodeDictionary[nodeID].lockedFlag = !this.m_bLockedTreeNegativLink[rowIndex][i];
                    }
                }
            }


            if (this.m_nReadParameterIDs[rowIndex] != null)
            {
                //go through all parameterIDs
                for (Int32 i = 0; i < this.m_nReadParameterIDs[rowIndex].Length; i++)
                {
                    Int32 paramID = this.m_nReadParameterIDs[rowIndex][i];
                    if (paramID == -1)
                    {
                        if (this.m_database.currentParameterTable.parameters.ContainsKey(callerParameterID))
                        {
                            this.m_database.currentParameterTable.parameters[callerParameterID].readFlag = !this.m_bReadParameterNegativLink[rowIndex][i];
                        }
                    }
                    else if (this.m_database.currentParameterTable.parameters.ContainsKey(paramID))
                    {
                        this.m_database.currentParameterTable.parameters[paramID].readFlag = !this.m_bReadParameterNegativLink[rowIndex][i];
                    }
                }
            }

            if (this.m_nReadTreeIDs[rowIndex] != null)
            {
                for (Int32 i = 0; i < this.m_nReadTreeIDs[rowIndex].Length; i++)
                {
                    Int32 nodeID = this.m_nReadTreeIDs[rowIndex][i];
                    if (this.m_database.currentTreeTable.nodeDictionary.ContainsKey(nodeID))
                    {
                        this.m_database.currentTreeTable.nodeDictionary[nodeID].readFlag = !this.m_bReadTreeNegativLink[rowIndex][i];
                    }
                }
            }

            if (this.m_nWriteParameterIDs[rowIndex] != null)
            {
                //go through all parameterIDs
                for (Int32 i = 0; i < this.m_nWriteParameterIDs[rowIndex].Length; i++)
                {
                    Int32 paramID = this.m_nWriteParameterIDs[rowIndex][i];
                    if (paramID == -1)
                    {
                        if (this.m_database.currentParameterTable.parameters.ContainsKey(callerParameterID))
                        {
                            this.m_database.currentParameterTable.parameters[callerParameterID].writeFlag = !this.m_bWriteParameterNegativLink[rowIndex][i];
                        }
                    }
                    else if (this.m_database.currentParameterTable.parameters.ContainsKey(paramID))
                    {
                        this.m_database.currentParameterTable.parameters[paramID].writeFlag = !this.m_bWriteParameterNegativLink[rowIndex][i];
                    }
                }
            }

            if (this.m_nWriteTreeIDs[rowIndex] != null)
            {
                for (Int32 i = 0; i < this.m_nWriteTreeIDs[rowIndex].Length; i++)
                {
                    Int32 nodeID = this.m_nWriteTreeIDs[rowIndex][i];
                    if (this.m_database.currentTreeTable.nodeDictionary.ContainsKey(nodeID))
                    {
                        this.m_database.currentTreeTable.nodeDictionary[nodeID].writeFlag = !this.m_bWriteTreeNegativLink[rowIndex][i];
                    }
                }
            }

            if (this.m_nInvalidParameterIDs[rowIndex] != null)
            {
                //go through all parameterIDs
                for (Int32 i = 0; i < this.m_nInvalidParameterIDs[rowIndex].Length; i++)
                {
                    Int32 paramID = this.m_nInvalidParameterIDs[rowIndex][i];
                    if (paramID == -1)
                    {
                        if (this.m_database.currentParameterTable.parameters.ContainsKey(callerParameterID))
                        {
                            this.m_database.currentParameterTable.parameters[callerParameterID].invalidFlag = !this.m_bInvalidParameterNegativLink[rowIndex][i];
                        }
                    }
                    else if (this.m_database.currentParameterTable.parameters.ContainsKey(paramID))
                    {
                        this.m_database.currentParameterTable.parameters[paramID].invalidFlag = !this.m_bInvalidParameterNegativLink[rowIndex][i];
                    }
                }
            }

            if (this.m_nInvalidTreeIDs[rowIndex] != null)
            {
                for (Int32 i = 0; i < this.m_nInvalidTreeIDs[rowIndex].Length; i++)
                {
                    Int32 nodeID = this.m_nInvalidTreeIDs[rowIndex][i];
                    if (this.m_database.currentTreeTable.nodeDictionary.ContainsKey(nodeID))
                    {
                        // Only tree nodes of parameter type carry an invalid flag here; nodes of
                        // any other type in this list are passed over without change.
                        TTreeItemTypes nodeType = this.m_database.currentTreeTable.nodeDictionary[nodeID].treeItemType;
                        if (nodeType == TTreeItemTypes.TREE_ITEM_TYPE_PARAMETER)
                        {
                            IBaseParameter parameter = this.m_database.currentTreeTable.nodeDictionary[nodeID].treeItemParameter;
                            parameter.invalidFlag = !this.m_bInvalidTreeNegativLink[rowIndex][i];
                        }
                    }
                }
            }

        }

        /// <summary>
        /// returns the text which corresponds to a value querying a userTable
        /// </summary>
        /// <param name="a_nParameterID">ParameterID to be queried</param>
        /// <param name="value"></param>
        /// <param name="a_strSourceCol">Column where value is found</param>
        /// <param name="a_strTextCol">Column which contains the text to be returned</param>
        /// <returns>Text corresponding to the given value or a default text if value not found</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CBaseLinkResolver getCurrentForValue(Int32 a_nParameterID, String value, String a_strSourceCol, String a_strTextCol)
        {
            // Null is returned for an unknown column, which the caller can tell apart from a miss
            // on the value.
            if (!this.m_ColumnNames.ContainsKey(a_strSourceCol)) 
            { return null; }

            if (!this.m_ColumnNames.ContainsKey(a_strTextCol)) 
            { return null; }

            Int32 sourceColIndex = this.m_ColumnNames[a_strSourceCol];
            Int32 textColIndex = this.m_ColumnNames[a_strTextCol];

            Double value2;
            // A value that is not numeric is returned as a plain string resolver around the raw
            // text, not as null.
            if (!CMathHelper.tryParseDouble(value, out value2))
            {
                return new CStringLinkResolver(value, this.m_database, false);
            }

            //go through all rows and compare the doubleValue of sourceCol with the given value. 
            //if there an identical values, return the related col entry
            foreach (CBaseLinkResolver[] currRow in this.m_rows)
            {
                //compare doublevalues of sourceColumn with given value
                if (currRow[sourceColIndex].getCurrentDoubleValue(a_nParameterID) == value2)
                {
                    //return currentvalue of related column
                    return currRow[textColIndex];
                }
            }

            // When no row matches, the caller still gets the raw value as text. Null is returned
            // only for an unknown column.
            return new CStringLinkResolver(value, this.m_database, false);
        }

        /// <summary>
        /// enumerates list
        /// </summary>
		public IEnumerable<CBaseLinkResolver> getPossibleValues(String a_strColumn)
        {
            if (!this.m_ColumnNames.ContainsKey(a_strColumn))
            {
                throw new ArgumentException(a_strColumn + " not found in " + this.GetType().Name);
            }
            foreach(CBaseLinkResolver[] link in this.m_rows)
            {
                // This is an iterator, so the column check above runs on first enumeration rather
                // than at the call. An unknown column throws only when the caller starts
                // iterating.
                yield return link[this.m_ColumnNames[a_strColumn]];
            }
        }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Int32 getCurrentIconIDForValue(Int32 a_nParameterID, String value, String a_strValueColName)
        {
            if (!this.m_ColumnNames.ContainsKey("ICON")) 
            { return -1; }
            if (!this.m_ColumnNames.ContainsKey(a_strValueColName))
            { return -1; }

            Int32 filterColIndex = this.m_ColumnNames[a_strValueColName];
            Int32 iconColIndex = this.m_ColumnNames["ICON"];

            Double value2;
            if (!CMathHelper.tryParseDouble(value, out value2))
            {
                return -1;
            }


            //go through all rows and compare the double value of the value column with the given value. 
            //if there is an identical value and the column with name ICON contains a number, return it as icon ID
            foreach (CBaseLinkResolver[] currRow in this.m_rows)
            {
                //compare doublevalues of value column with given value
                if (currRow[filterColIndex].getCurrentDoubleValue(a_nParameterID) == value2)
                {
                    //get current string value of ICON column
                    String iconColumn = currRow[iconColIndex].getCurrentValue(a_nParameterID);

                    Double iconID;

                    // Only the first row whose value matches is looked at. If its ICON cell is
                    // empty or not numeric, -1 is returned even when a later row would match.
                    if (!String.IsNullOrEmpty(iconColumn) && CMathHelper.tryParseDouble(iconColumn, out iconID))
                    {
                        // The cast truncates toward zero, so an ICON cell of 3.7 gives icon ID 3.
                        return (Int32)iconID;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }

            return -1;

        }

		public Int32[] getAllIcons(Int32 a_nParameterID)
		{
			// Null, not an empty array, tells the caller that the table has no ICON column.
			if (!this.m_ColumnNames.ContainsKey("ICON"))
				return null;

			Int32 iconColIndex = this.m_ColumnNames["ICON"];

			// The result has one entry per row in row order. A row with an empty or non-numeric
			// ICON cell keeps -1.
			Int32[] allIcons = new Int32[this.m_rows.Count];

			Int32 iI = 0;
			foreach (CBaseLinkResolver[] currRow in this.m_rows)
			{
				allIcons[iI] = -1;

				//get current string value of ICON column
				String iconColumn = currRow[iconColIndex].getCurrentValue(a_nParameterID);

				Double iconID;

				if (!String.IsNullOrEmpty(iconColumn) && CMathHelper.tryParseDouble(iconColumn, out iconID))
				{
					allIcons[iI] = (Int32)iconID;
				}

				iI++;
			}

			return allIcons;

		}

		/// <summary>
		/// Returns a string[] containing for each row the entry of the requested column (a_strNameColumnName)
		/// if the value of the other requested column (a_strValueColumnName) within the same row
		/// lies in the given range (a_strRange), otherwise null.
		/// </summary>
		/// <param name="a_nParameterID"></param>
		/// <param name="a_strValueColumnName"></param>
		/// <param name="a_strNameColumnName"></param>
		/// <param name="a_strRange"></param>
		/// <returns>Same row names</returns>
		public String[] getCurrentNameColumn(Int32 a_nParameterID, String a_strValueColumnName, String a_strNameColumnName, String a_strRange)
        {
            // The result keeps one slot per row, so indexes line up with row indexes. Rows outside
            // the range stay null.
            String[] outStrings = new string[this.m_rows.Count];

            if (!this.m_ColumnNames.ContainsKey(a_strNameColumnName))
            { return null; }
            if (!this.m_ColumnNames.ContainsKey(a_strValueColumnName))
            { return null; }

            Int32 nameColIndex = this.m_ColumnNames[a_strNameColumnName];
            Int32 valueColIndex = this.m_ColumnNames[a_strValueColumnName];

            for (Int32 i = 0; i < this.m_rows.Count; i++)
            {
                Double value;
                CMathHelper.tryParseDouble(this.m_rows[i][valueColIndex].getCurrentValue(a_nParameterID), out value);
                // Rows are filtered on their numeric value, and the name is taken from the same
                // row.
                if (CComboParameter.isValueInRange(a_strRange, value))
                {
                    outStrings[i] = this.m_rows[i][nameColIndex].getCurrentValue(a_nParameterID);
                }
                else
                {
                    outStrings[i] = null;
                }
            }

            return outStrings;
        }


        /// <summary>
        /// returns a DoubleValue from a specified column table at a specified index
        /// </summary>
        /// <param name="sourceColumn"></param>
        /// <param name="a_nRowIndex"></param>
        public double getValueForIndex(Int32 a_nParameterID, String sourceColumn, int a_nRowIndex)
        {
            // NaN is returned when the column is unknown or the row index is not below the row
            // count.
            Double outValue = Double.NaN;

            if (this.m_ColumnNames.ContainsKey(sourceColumn))
            {
                Int32 colID = this.m_ColumnNames[sourceColumn];
                // Only the upper bound of the row index is checked here.
                if (this.m_rows.Count > a_nRowIndex)
                {
                    outValue = this.m_rows[a_nRowIndex][colID].getCurrentDoubleValue(a_nParameterID);
                }
            }

            return outValue;
        }

        /// <summary>
        /// use with care, this method sets the read/write/visible/invalid/locked flags for all related parameters. 
        /// method returns true if there a linked parameters in the current userTable which can be updated
        /// </summary>
        /// <param name="value"></param>
        /// <param name="a_strValueColumnName"></param>
        /// <param name="a_nCallerID">ID of caller - needed in order no to set a caller parameter to invisible</param>
        /// <returns></returns>
		internal Boolean applyRowFlags(String value, String a_strValueColumnName, Int32 a_nCallerID)
        {
            //if column specified in argument list does not exist, return false
            if (!this.m_ColumnNames.ContainsKey(a_strValueColumnName))
            {
                return false;
            }

            Int32 colIndex = this.m_ColumnNames[a_strValueColumnName];

            Double value2;
            // A non-numeric value never matches a row, so no flags are touched.
            if (!CMathHelper.tryParseDouble(value, out value2))
            {
                return false;
            }

            Int32 currRowIndex = 0;
            //go through all rows and compare the doubleValue of column with given value. if there is an identical value, RETURN TRUE AN SET READ/VISIBLE/LOCK FLAGS!
            foreach (CBaseLinkResolver[] currRow in this.m_rows)
            {
                //compare doublevalues of the column with given value. If not equal, do not set read/visible/lock
                if (currRow[colIndex].getCurrentDoubleValue(-1) == value2) //use cell constant
                {
                    // Only the first matching row is applied. Later rows with the same value never
                    // change any flags.
                    applyRowFlags(currRowIndex, a_nCallerID);
                    // This returns true whenever a row matches, even if that row has no links or
                    // none of its IDs exist.
                    return true;
                }
                currRowIndex++;
            }

            return false;
        }

		/// <summary>
		/// Returns if a column is present in that userTable
		/// </summary>
		public Boolean containsColumn(String a_strSourceCol)
        {
            return this.m_ColumnNames.ContainsKey(a_strSourceCol);
        }

    }
}
