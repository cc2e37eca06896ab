using System;
using System.IO;
using System.Collections.Generic;

using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{
	/// <summary>
	/// Base class for projects.
	/// </summary>
	public abstract class CProjectFile : CSolutionOrProjectFileBase, IProjectFile, ITurboDataSetFileBase
	{
		public const string PROJECT_TAG = "Project";
		internal const string CRC_KEY = "Crc";

		//==================================
		#region Construction & Destruction
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="a_fileName">File name of the project file.</param>
		public CProjectFile(string a_fileName)
			:
			base(a_fileName)
		{
		}
		#endregion Construction & Destruction
		//==================================



		//==================================
		#region Methods
		/// <summary>
		/// <see cref="CTurboDataSetFileBase.onBeforeSavingToFile(CTurboDataSet)"/>
		/// </summary>
		protected override void onBeforeSavingToFile(CTurboDataSet a_newTurboDataSet)
		{
			// already save
			base.onBeforeSavingToFile(a_newTurboDataSet);

			// check if checksum is possible
			if (isChecksumProtectionEnabled)
			{
				// calculate crc of the project file
				ushort calculatedChecksum = this.calculateChecksum(a_newTurboDataSet);

				// add a row with it to the main table
				CTurboDataTable checksumTable = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);
				// The checksum is computed before this row is added, so it covers the data set
				// without the Crc row. Loading removes the row before checking, so both sides
				// match.
				checksumTable.addRow(new string[] { CRC_KEY, CHexEncoding.toHexString(calculatedChecksum) });

				// and immediately sort the rows alphabetically
				checksumTable.sort(ID_COLUMN_NAME);
			}
		}

		/// <summary>
		/// <see cref="CSolutionOrProjectFileBase.onMainTableContentLoading(IDictionary{string, string})"/>
		/// </summary>
		protected override void onMainTableContentLoading(IDictionary<string, string> a_mainTableContent)
		{
			// By the time this runs, turboDataSet holds the loaded file, which the checksum check
			// below relies on.
			base.onMainTableContentLoading(a_mainTableContent);

			// is checksum stored inside the project
			if (a_mainTableContent.ContainsKey(CRC_KEY))
			{
				// yes
				isChecksumProtectionEnabled = true;

				// Reading the Crc row turns protection on, so saving the file again writes a new
				// checksum.
				ushort checksumStored = CHexEncoding.toUInt16(a_mainTableContent[CRC_KEY]);

				// check if checksums do not match
				if (this.calculateChecksum() != checksumStored)
					throw new InvalidDataException("The checksum of the project file is corrupt!");
			}
		}

		/// <summary>
		/// Calculates the checksum of the underlying project <see cref="CTurboDataSet"/>.
		/// If a checksum is saved with the project file, it is removed from the data set.
		/// </summary>
		public ushort calculateChecksum()
		{
			// Calling this removes any stored Crc row from the data set the object holds.
			return (this.calculateChecksum(this.turboDataSet));
		}

		/// <summary>
		/// This changes its argument: the Crc row is removed before the CRC is computed, so the
		/// value never includes itself.
		/// </summary>
		private ushort calculateChecksum(CTurboDataSet a_newTurboDataSet)
		{
			if (a_newTurboDataSet == null)
				throw new ArgumentNullException();

			// remove my checksum row
			CTurboDataTable mainTable = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);
			// Only the first row with the key Crc is removed. A second one would be included in
			// the checksum.
			int indexOfChecksumRow = mainTable.findRowIndex(mainTable.indexOfColumn(ID_COLUMN_NAME), CRC_KEY);
			if (indexOfChecksumRow > -1)
				mainTable.deleteRow(indexOfChecksumRow);

			// calculate checksum from my config turbo data set
			return a_newTurboDataSet.calculateCrc();
		}
		#endregion Methods
		//==================================



		//==================================
		#region Properties
		/// <summary>
		/// Project file checksum protection enabled?
		/// </summary>
		public bool isChecksumProtectionEnabled { get; protected set; }
		#endregion Properties
		//==================================
	}
}
