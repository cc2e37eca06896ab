using System;
using System.ComponentModel;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
	/// <summary>
	/// Alle Directoryimplementationen und die CBaseDirectoryTable-Klasse sollten Nachrichten an im Debugmodus
	/// in die Databasedebugging schicken.
	/// NOT thread safe!
	/// </summary>
	public abstract class CBaseDirectoryTable : IBaseDirectoryTable
	{
		/// <summary>
		/// the database
		/// </summary>
		protected CBaseDatabase m_database;
		/// <summary>
		/// All rows, id -> directory
		/// </summary>
		protected Dictionary<Int32, IBaseDirectory> m_rows;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public CBaseDirectoryTable(CBaseDatabase a_database)
		{
			this.m_database = a_database;
		}

		/// <summary>
		/// Returns the live dictionary, not a copy; it stays null until a subclass fills m_rows.
		/// </summary>
		public Dictionary<Int32, IBaseDirectory> directories
		{
			get
			{
				return m_rows;
			}
		}
	}
}
