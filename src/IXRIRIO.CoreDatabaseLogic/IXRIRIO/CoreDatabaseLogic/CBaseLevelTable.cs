using System;
using System.ComponentModel;

using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// Speichert eine Tabelle, die festlegt, welche Applicationlevel welche anderen Applicationlevel sehen
	/// kann. Also z. B.: welche Sprachen einen anderen Sprache sehen können sollen.
	/// </summary>
	public abstract class CBaseLevelTable : IBaseLevelTable
	{
		/// <summary>
		/// the database
		/// </summary>
		protected CBaseDatabase m_database;
		/// <summary>
		/// The visibility flags
		/// </summary>
		protected Boolean[][] m_bVisible;

		/// <summary>
		/// All level names
		/// </summary>
		public abstract String[] names
		{
			get;
		}

		/// <summary>
		/// All ids in parallel index
		/// </summary>
		public abstract Int32[] ids
		{
			get;
		}
		public virtual Boolean isVisible(Int32 a_nLevel)
		{
			// A user can always see their own level, even when it is not listed in ids.
			if (a_nLevel == this.m_database.userLevel)
				return true;

			Int32 index = -1;
			Int32[] levelIds = ids;
			// Linear search for the position of the level in ids; names and the rows of m_bVisible
			// use the same index order.
			for (Int32 nLevelIndex = 0; nLevelIndex < levelIds.Length; nLevelIndex++)
			{
				if (levelIds[nLevelIndex] == a_nLevel)
				{
					index = nLevelIndex;
					break;
				}
			}

			// A level that is not in the table is never visible.
			if (index < 0)
				return false;

			// The row is chosen by the level's position, but the column is the user level value
			// itself, so user levels must be usable as column indexes, for example user level 2
			// reads m_bVisible[index][2].
			return this.m_bVisible[index][this.m_database.userLevel];
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public CBaseLevelTable(CBaseDatabase a_database)
		{
			this.m_database = a_database;
		}
	}
}
