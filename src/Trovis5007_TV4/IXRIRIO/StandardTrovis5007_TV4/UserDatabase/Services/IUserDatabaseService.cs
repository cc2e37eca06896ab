using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace IXRIRIO.StandardTrovis5007_TV4.UserDatabase.Services
{
	/// <summary>
	/// The media and tank catalogue of the module (the user database), as CUserDatabaseService implements it.
	/// </summary>
	public interface IUserDatabaseService : INotifyPropertyChanged
	{
		string UserDatabaseFileName { get; }
		IEnumerable<CUserDatabaseMediumInfo> MediaInfo { get; }
		IEnumerable<CUserDatabaseTankInfo> TanksInfo { get; }
		event NotifyCollectionChangedEventHandler MediaInfoChanged;
		event NotifyCollectionChangedEventHandler TanksInfoChanged;
		string MediumInfoFilter { get; set; }
		event EventHandler MediumInfoFilterChanged;
		string TanksInfoFilter { get; set; }
		event EventHandler TanksInfoFilterChanged;
		bool IsUserDatabaseModified { get; }

		void AddMediaInfo(IEnumerable<CUserDatabaseMediumInfo> a_newMediaInfo);
		bool AddMediumInfo(CUserDatabaseMediumInfo a_newMediumInfo);
		bool AddTankInfo(CUserDatabaseTankInfo a_newTankInfo);
		void AddTanksInfo(IEnumerable<CUserDatabaseTankInfo> a_newTanksInfo);
		bool DeleteMediumInfo(CUserDatabaseMediumInfo a_oldMediumInfo);
		bool DeleteTankInfo(CUserDatabaseTankInfo a_oldTankInfo);
		void ImportUserDatabase();
		void ImportUserDatabase(string a_otherUserDatabaseFileName);
		void LoadUserDatabase(string a_userDatabaseFileName);
		void LoadUserDatabaseFrom();
		bool ReplaceMediumInfo(CUserDatabaseMediumInfo a_oldMediumInfo, CUserDatabaseMediumInfo a_newMediumInfo);
		bool ReplaceTankInfo(CUserDatabaseTankInfo a_oldTankInfo, CUserDatabaseTankInfo a_newTankInfo);
		void SaveUserDatabase();
		void SaveUserDatabaseAs();
		void SaveUserDatabaseAs(string a_newName);
		void Reset();
	}
}
