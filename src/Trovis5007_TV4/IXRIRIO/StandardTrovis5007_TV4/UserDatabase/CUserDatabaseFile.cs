using System;
using System.Collections.Generic;
using System.Globalization;
using IXRIRIO.Common;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.StandardTrovis5007_TV4.UserDatabase
{
	/// <summary>
	/// The user database file (LoadFromXml / Save(file, data set name) of TurboDataSetFileBase): the tables _MEDIA
	/// (Name, Density) and _TANKS (Name, Diameter, Length); numbers in invariant culture.
	/// </summary>
	public class CUserDatabaseFile : TurboDataSetFileBase<CUserDatabaseFile>
	{
		private const string MEDIA_TABLE_NAME = "_MEDIA";
		private const string TANKS_TABLE_NAME = "_TANKS";

		public List<CUserDatabaseMediumInfo> mediaInfo { get; } = new List<CUserDatabaseMediumInfo>();

		public List<CUserDatabaseTankInfo> tanksInfo { get; } = new List<CUserDatabaseTankInfo>();

		public void addMediaInfo(IEnumerable<CUserDatabaseMediumInfo> a_mediaInfo)
		{
			mediaInfo.AddRange(a_mediaInfo);
		}

		public void addTanksInfo(IEnumerable<CUserDatabaseTankInfo> a_tanksInfo)
		{
			tanksInfo.AddRange(a_tanksInfo);
		}

		/// <summary>A missing table gives no entries of that kind.</summary>
		protected override void Load(CTurboDataSet a_turboDataSet)
		{
			CTurboDataTable media = a_turboDataSet.getTable(MEDIA_TABLE_NAME);
			for (int row = 0; media != null && row < media.getRowCount(); row++)
			{
				mediaInfo.Add(new CUserDatabaseMediumInfo(media.getItem("Name", row),
					double.Parse(media.getItem("Density", row), CultureInfo.InvariantCulture)));
			}

			CTurboDataTable tanks = a_turboDataSet.getTable(TANKS_TABLE_NAME);
			for (int row = 0; tanks != null && row < tanks.getRowCount(); row++)
			{
				tanksInfo.Add(new CUserDatabaseTankInfo(tanks.getItem("Name", row),
					double.Parse(tanks.getItem("Diameter", row), CultureInfo.InvariantCulture),
					double.Parse(tanks.getItem("Length", row), CultureInfo.InvariantCulture)));
			}
		}

		protected override void Save(CTurboDataSet a_newTurboDataSet)
		{
			CTurboDataTable media = new CTurboDataTable(MEDIA_TABLE_NAME);
			media.addColumn("Name");
			media.addColumn("Density");
			foreach (CUserDatabaseMediumInfo medium in mediaInfo)
			{
				media.addRow(medium.name, medium.density.ToString("R", CultureInfo.InvariantCulture));
			}
			a_newTurboDataSet.addTable(media);

			CTurboDataTable tanks = new CTurboDataTable(TANKS_TABLE_NAME);
			tanks.addColumn("Name");
			tanks.addColumn("Diameter");
			tanks.addColumn("Length");
			foreach (CUserDatabaseTankInfo tank in tanksInfo)
			{
				tanks.addRow(tank.name, tank.diameter.ToString("R", CultureInfo.InvariantCulture), tank.length.ToString("R", CultureInfo.InvariantCulture));
			}
			a_newTurboDataSet.addTable(tanks);
		}
	}
}
