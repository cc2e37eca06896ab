/*
 * Holds the module's user database of medium and tank entries in memory, reads it from XML files
 * and writes it back, and tracks whether it has unsaved changes. GetInstance creates the one
 * shared instance. Its constructor can load the last used file or a default file, and it hooks the
 * application's closing event. Entries sit in two sorted lists keyed by each entry's hash code.
 * Adding, deleting, replacing and loading raise MediaInfoChanged or TanksInfoChanged. Handlers
 * attached in the constructor turn those events into the modified flag, which saving and loading
 * clear and which the closing handler checks before it prompts to save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.Common;
using IXRIRIO.CoreObjects;
using IXRIRIO.StandardTrovis5007_TV4;
using IXRIRIO.StandardTrovis5007_TV4.UserDatabase;
using IXRIRIO.StandardTrovis5007_TV4.UserDatabase.Services;
using IXRIRIO.Trovis5007_TV4.Properties;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Trovis5007_TV4.UserDatabase.Services
{
	public class CUserDatabaseService : CNotifyPropertyChangedObject, IUserDatabaseService
	{
		/// <inheritdoc/>
		public string UserDatabaseFileName
		{
			get { return m_userDatabaseFileName; }
			private set { setProperty(ref m_userDatabaseFileName, value, "UserDatabaseFileName"); }
		}

		/// <inheritdoc/>
		public IEnumerable<CUserDatabaseMediumInfo> MediaInfo
		{
			// The values come out in ascending order of their hash-code keys, not in the order
			// they were added.
			get { return m_mediaInfo.Values; }
		}

		/// <inheritdoc/>
		public IEnumerable<CUserDatabaseTankInfo> TanksInfo
		{
			get { return m_tanksInfo.Values; }
		}

		/// <inheritdoc/>
		public event System.Collections.Specialized.NotifyCollectionChangedEventHandler MediaInfoChanged;

		/// <inheritdoc/>
		public string MediumInfoFilter
		{
			get { return m_mediumInfoFilter; }
			set
			{
				// The event is raised on every assignment, even when the new filter equals the old
				// one.
				m_mediumInfoFilter = value;
				MediumInfoFilterChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <inheritdoc/>
		public event EventHandler MediumInfoFilterChanged;

		/// <inheritdoc/>
		public event System.Collections.Specialized.NotifyCollectionChangedEventHandler TanksInfoChanged;

		/// <inheritdoc/>
		public string TanksInfoFilter
		{
			get { return m_tanksInfoFilter; }
			set
			{
				m_tanksInfoFilter = value;
				TanksInfoFilterChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <inheritdoc/>
		public event EventHandler TanksInfoFilterChanged;

		/// <summary>
		/// Private so that instances are made only through GetInstance; the four additional values
		/// are looked up by key and cast directly.
		/// </summary>
		private CUserDatabaseService(IApplicationInfo a_applicationInfo, bool a_loadUserDatabase)
		{
			var appRemoteControl = (IApplicationRemoteControl)a_applicationInfo.getAdditionalValue("ApplicationRemoteControl");
			var messageProvider = (IMessageBoxProvider)a_applicationInfo.getAdditionalValue("MessageBoxProvider");
			string moduleDirectory = (string)a_applicationInfo.getAdditionalValue("ModuleDirectory");
			string moduleName = (string)a_applicationInfo.getAdditionalValue("ModuleName");

			// Created before any loading, because a failed load reports its error through this
			// dialog service.
			m_dialogService = new CDialogService(messageProvider);

			if (a_loadUserDatabase)
			{
				LoadUserDatabase(moduleName, moduleDirectory, appRemoteControl.localModuleFilesPath);
			}

			// From here on, closing the application runs the unsaved-changes prompt below.
			appRemoteControl.appClosingEvent += ApplicationRemoteControl_appClosingEvent;

			// Any list event marks the database modified; loading and saving set the flag back to
			// false after their own events have fired.
			MediaInfoChanged += (sender, e) => IsUserDatabaseModified = true;
			TanksInfoChanged += (sender, e) => IsUserDatabaseModified = true;
		}

		private void ApplicationRemoteControl_appClosingEvent(object sender, CAppClosingEventArgs e)
		{
			// When another handler has already cancelled closing, no prompt is shown.
			if (e.cancelClosing)
				return;

			if (IsUserDatabaseModified)
			{
				var result = m_dialogService.ShowMessageBox
				(
					CMediaResources.languageStrings.get_LanguageString("ChangedUserDatabaseMessage"),
					CMediaResources.languageStrings.get_LanguageString("ChangedUserDatabaseMessageBoxTitle"),
					CMediaResources.languageStrings.get_LanguageString("ChangedUserDatabaseMessageHeader"),
					ProviderMessageBoxButtons.YesNoCancel,
					ProviderMessageBoxIcon.Question,
					ProviderMessageBoxDefaultButton.Button1
				);

				// Yes saves and lets closing continue once the save succeeded, No discards the
				// changes, and Cancel keeps the application open.
				if (result == ProviderMessageBoxResultEx.Yes)
				{
					// Without a known file name the user is asked for one; if that dialog is
					// dismissed, nothing is saved.
					if (string.IsNullOrWhiteSpace(m_userDatabaseFileName))
						SaveUserDatabaseAs();
					else
						SaveUserDatabase();

					// The flag is still set when the save did not happen or threw (the error was
					// already shown), so closing is stopped rather than losing the changes.
					if (IsUserDatabaseModified)
						e.cancelClosing = true;
				}
				else if (result == ProviderMessageBoxResultEx.Cancel)
					e.cancelClosing = true;
			}
		}

		/// <inheritdoc/>
		public void AddMediaInfo(IEnumerable<CUserDatabaseMediumInfo> a_newMediaInfo)
		{
			// A null sequence raises no event, unlike an empty one.
			if (a_newMediaInfo == null)
				return;

			List<CUserDatabaseMediumInfo> newMediaInfo = new List<CUserDatabaseMediumInfo>();

			foreach (CUserDatabaseMediumInfo newMediumInfo in a_newMediaInfo)
			{
				// Each entry is added without its own event so that listeners get one batched Add
				// notification instead of one per entry.
				bool isMediumAdded = AddMediumInfo(newMediumInfo, a_raiseNotifyCollectionChangedEvent: false);

				if (isMediumAdded)
				{
					newMediaInfo.Add(newMediumInfo);
				}
			}

			// Raised even when no entry was accepted, for example when all were duplicates; the
			// handler then still marks the database modified.
			MediaInfoChanged?.Invoke(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
				action: System.Collections.Specialized.NotifyCollectionChangedAction.Add, changedItems: newMediaInfo));
		}

		/// <inheritdoc/>
		public bool AddMediumInfo(CUserDatabaseMediumInfo a_newMediumInfo)
		{
			return AddMediumInfo(a_newMediumInfo, a_raiseNotifyCollectionChangedEvent: true);
		}

		/// <inheritdoc/>
		public bool AddTankInfo(CUserDatabaseTankInfo a_newTankInfo)
		{
			return AddTankInfo(a_newTankInfo, a_raiseNotifyCollectionChangedEvent: true);
		}

		/// <inheritdoc/>
		public void AddTanksInfo(IEnumerable<CUserDatabaseTankInfo> a_newTanksInfo)
		{
			if (a_newTanksInfo == null)
				return;
			List<CUserDatabaseTankInfo> newTanksInfo = new List<CUserDatabaseTankInfo>();

			foreach (CUserDatabaseTankInfo newTankInfo in a_newTanksInfo)
			{
				bool isTankAdded = AddTankInfo(newTankInfo, a_raiseNotifyCollectionChangedEvent: false);

				if (isTankAdded)
				{
					newTanksInfo.Add(newTankInfo);
				}
			}

			TanksInfoChanged?.Invoke(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
				action: System.Collections.Specialized.NotifyCollectionChangedAction.Add, changedItems: newTanksInfo));
		}

		/// <inheritdoc/>
		public bool DeleteMediumInfo(CUserDatabaseMediumInfo a_oldMediumInfo)
		{
			if (a_oldMediumInfo != null)
			{
				// The lookup key is the passed entry's hash code, so any entry with an equal hash
				// code is removed, even a different instance.
				int oldMediumInfoId = a_oldMediumInfo.GetHashCode();

				if (m_mediaInfo.Remove(oldMediumInfoId))
				{
					// The event carries the passed entry, not the instance that was stored under
					// that key.
					MediaInfoChanged?.Invoke(this,
						new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
							action: System.Collections.Specialized.NotifyCollectionChangedAction.Remove, a_oldMediumInfo));

					return true;
				}
			}

			return false;
		}

		/// <inheritdoc/>
		public bool DeleteTankInfo(CUserDatabaseTankInfo a_oldTankInfo)
		{
			if (a_oldTankInfo != null)
			{
				int oldTankInfoId = a_oldTankInfo.GetHashCode();

				if (m_tanksInfo.Remove(oldTankInfoId))
				{
					TanksInfoChanged?.Invoke(this,
						new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
							action: System.Collections.Specialized.NotifyCollectionChangedAction.Remove, a_oldTankInfo));

					return true;
				}
			}
			return false;
		}

		/// <inheritdoc/>
		public void ImportUserDatabase()
		{
			var openFileDialog = new Microsoft.Win32.OpenFileDialog
			{
				Filter = CMediaResources.languageStrings.get_LanguageString("strXMLFile") + " | *.xml",
			};

			// ShowDialog returns a nullable bool, so comparing with true treats both cancel and
			// null as no selection.
			if (openFileDialog.ShowDialog() == true)
			{
				ImportUserDatabase(openFileDialog.FileName);
			}
		}

		/// <inheritdoc/>
		public void ImportUserDatabase(string a_otherUserDatabaseFileName)
		{
			try
			{
				// Entries from the other file are merged into the current lists; duplicates by
				// hash code are skipped and invalid ones are reported one by one.
				var otherUserDatabaseFile = CUserDatabaseFile.LoadFromXml(a_otherUserDatabaseFileName);

				AddMediaInfo(otherUserDatabaseFile.mediaInfo);
				AddTanksInfo(otherUserDatabaseFile.tanksInfo);

				// Set directly because the merged entries have not been saved to the current file.
				IsUserDatabaseModified = true;
			}
			catch (Exception ex)
			{
				m_dialogService.ShowError(ex.Message, CMediaResources.languageStrings.get_LanguageString(
					"strImportUserDatabaseErrorText"));
			}
		}

		/// <inheritdoc/>
		public bool IsUserDatabaseModified
		{
			get { return m_isUserDatabaseModified; }
			private set { setProperty(ref m_isUserDatabaseModified, value, "IsUserDatabaseModified"); }
		}

		/// <inheritdoc/>
		public void LoadUserDatabase(string a_userDatabaseFileName)
		{
			try
			{
				// Both lists are cleared and a Reset is raised before the file is read, so a file
				// that fails to load leaves the database empty.
				m_mediaInfo.Clear();
				MediaInfoChanged?.Invoke(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
					action: System.Collections.Specialized.NotifyCollectionChangedAction.Reset));

				m_tanksInfo.Clear();
				TanksInfoChanged?.Invoke(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
					action: System.Collections.Specialized.NotifyCollectionChangedAction.Reset));

				// If this throws, the file name is set to empty in the catch block and the stored
				// last-loaded name stays as it was.
				var userDatabaseFile = CUserDatabaseFile.LoadFromXml(a_userDatabaseFileName);

				// Set before the entries are added so that listeners reacting to the Add events
				// already see the new file name.
				UserDatabaseFileName = a_userDatabaseFileName;

				AddMediaInfo(userDatabaseFile.mediaInfo);
				AddTanksInfo(userDatabaseFile.tanksInfo);

				// Only reached after a successful load, so the next start opens this file again.
				Settings.Default.LastLoadedUserDatabaseFileName = a_userDatabaseFileName;
				Settings.Default.Save();

			}
			catch (Exception ex)
			{
				UserDatabaseFileName = string.Empty;
				m_dialogService.ShowError(ex.Message, CMediaResources.languageStrings.get_LanguageString(
					"strLoadUserDatabaseErrorText"));
			}
			// Runs whether or not loading succeeded, and after all the list events, so a freshly
			// loaded or emptied database counts as unchanged.
			IsUserDatabaseModified = false;
		}

		/// <inheritdoc/>
		public void LoadUserDatabaseFrom()
		{
			var openFileDialog = new Microsoft.Win32.OpenFileDialog
			{
				Filter = CMediaResources.languageStrings.get_LanguageString("strXMLFile") + " | *.xml",
			};

			if (!string.IsNullOrWhiteSpace(m_userDatabaseFileName))
			{
				// GetFullPath resolves a relative name against the current directory before the
				// folder is taken from it, so the dialog opens where the file is.
				openFileDialog.FileName = System.IO.Path.GetFileName(m_userDatabaseFileName);
				openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(m_userDatabaseFileName));
			}

			if (openFileDialog.ShowDialog() == true)
			{
				LoadUserDatabase(openFileDialog.FileName);
			}
		}

		/// <inheritdoc/>
		public bool ReplaceMediumInfo(CUserDatabaseMediumInfo a_oldMediumInfo, CUserDatabaseMediumInfo a_newMediumInfo)
		{
			if (a_oldMediumInfo != null && a_newMediumInfo != null)
			{
				// Nothing happens unless an entry with the old entry's hash code is stored.
				int oldMediumInfoId = a_oldMediumInfo.GetHashCode();
				if (m_mediaInfo.ContainsKey(oldMediumInfoId))
				{
					if (a_newMediumInfo.isValid)
					{
						int newMediumInfoId = a_newMediumInfo.GetHashCode();

						// The new hash code must not already be present. A replacement whose hash
						// code equals the old one's is therefore refused, because the old key is
						// still in the list.
						if (!m_mediaInfo.ContainsKey(newMediumInfoId))
						{
							m_mediaInfo.Remove(oldMediumInfoId);
							// The entry is removed and then re-added under its new key, because
							// the key is derived from the content and may change.
							m_mediaInfo.Add(newMediumInfoId, a_newMediumInfo);

							MediaInfoChanged?.Invoke(this,
										new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
											action: System.Collections.Specialized.NotifyCollectionChangedAction.Replace, a_newMediumInfo, a_oldMediumInfo));

							return true;
						}
						else
						{
							m_dialogService.ShowInformation(
								CMediaResources.languageStrings.get_LanguageString("CannotApplyMediumInfo"),
								CMediaResources.languageStrings.get_LanguageString("CannotApplyMediumInfoDetails"));
						}
					}
					else
					{
						m_dialogService.ShowInformation(
							CMediaResources.languageStrings.get_LanguageString("CannotApplyMediumInfo"),
							CMediaResources.languageStrings.get_LanguageString("MediumTankInfoIsInvalidDetails"));
					}
				}
			}
			return false;
		}

		/// <inheritdoc/>
		public bool ReplaceTankInfo(CUserDatabaseTankInfo a_oldTankInfo, CUserDatabaseTankInfo a_newTankInfo)
		{
			if (a_oldTankInfo != null && a_newTankInfo != null)
			{
				// Same rules as ReplaceMediumInfo, applied to the tank list and its messages.
				int oldTankInfoId = a_oldTankInfo.GetHashCode();
				if (m_tanksInfo.ContainsKey(oldTankInfoId))
				{
					if (a_newTankInfo.isValid)
					{
						int newTankInfoId = a_newTankInfo.GetHashCode();

						if (!m_tanksInfo.ContainsKey(newTankInfoId))
						{
							m_tanksInfo.Remove(oldTankInfoId);
							m_tanksInfo.Add(newTankInfoId, a_newTankInfo);

							TanksInfoChanged?.Invoke(this,
										new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
											action: System.Collections.Specialized.NotifyCollectionChangedAction.Replace, a_newTankInfo, a_oldTankInfo));

							return true;
						}
						else
						{
							m_dialogService.ShowInformation(
							CMediaResources.languageStrings.get_LanguageString("CannotApplyTankInfo"),
							CMediaResources.languageStrings.get_LanguageString("CannotApplyTankInfoDetails"));
						}
					}
					else
					{
						m_dialogService.ShowInformation(
							CMediaResources.languageStrings.get_LanguageString("CannotApplyTankInfo"),
							CMediaResources.languageStrings.get_LanguageString("MediumTankInfoIsInvalidDetails"));
					}
				}
			}
			return false;
		}

		/// <inheritdoc/>
		public void SaveUserDatabase()
		{
			// Only saves when a file name is known. Otherwise nothing happens; closing with
			// unsaved changes asks for a file name instead.
			if (!string.IsNullOrWhiteSpace(m_userDatabaseFileName))
			{
				SaveUserDatabaseAs(m_userDatabaseFileName);
			}
		}

		/// <inheritdoc/>
		public void SaveUserDatabaseAs()
		{
			var saveFileDialog = new Microsoft.Win32.SaveFileDialog
			{
				Filter = CMediaResources.languageStrings.get_LanguageString("strXMLFile") + " | *.xml",
			};

			if (!string.IsNullOrWhiteSpace(m_userDatabaseFileName))
			{
				saveFileDialog.FileName = System.IO.Path.GetFileName(m_userDatabaseFileName);
				saveFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(m_userDatabaseFileName));
			}

			if (saveFileDialog.ShowDialog() == true)
			{
				SaveUserDatabaseAs(saveFileDialog.FileName);
			}
		}

		/// <inheritdoc/>
		public void SaveUserDatabaseAs(string a_newName)
		{
			try
			{
				// A new file object is built from the current lists on each save, so the written
				// file holds exactly what is in memory now.
				var userDatabaseFile = new CUserDatabaseFile();
				userDatabaseFile.addMediaInfo(MediaInfo);
				userDatabaseFile.addTanksInfo(TanksInfo);
				userDatabaseFile.Save(a_newName, "_Media_5007_Data");

				// Reached only when Save did not throw; after a failure the old name and the
				// modified flag stay as they were.
				UserDatabaseFileName = a_newName;

				IsUserDatabaseModified = false;

				Settings.Default.LastLoadedUserDatabaseFileName = a_newName;
				Settings.Default.Save();

			}
			catch (Exception ex)
			{
				m_dialogService.ShowError(ex.Message, CMediaResources.languageStrings.get_LanguageString(
					"strSaveUserDatabaseErrorText"));
			}
		}

		/// <summary>
		/// Shared by the public add and the batch add. Null is ignored silently, an invalid entry
		/// is reported to the user, and an entry whose hash code is already present is skipped
		/// without a message. All three cases return false.
		/// </summary>
		private bool AddMediumInfo(CUserDatabaseMediumInfo a_newMediumInfo, bool a_raiseNotifyCollectionChangedEvent = true)
		{
			if (a_newMediumInfo != null)
			{
				if (a_newMediumInfo.isValid)
				{
					int newMediumInfoId = a_newMediumInfo.GetHashCode();

					// Duplicates are detected only by hash code; two entries with equal hash codes
					// count as the same entry.
					if (!m_mediaInfo.ContainsKey(newMediumInfoId))
					{
						m_mediaInfo.Add(newMediumInfoId, a_newMediumInfo);

						if (a_raiseNotifyCollectionChangedEvent)
						{
							MediaInfoChanged?.Invoke(this,
								new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
									action: System.Collections.Specialized.NotifyCollectionChangedAction.Add, a_newMediumInfo));
						}

						return true;
					}
				}
				else
				{
					m_dialogService.ShowInformation
					(
						CMediaResources.languageStrings.get_LanguageString("CannotApplyMediumInfo"),
						CMediaResources.languageStrings.get_LanguageString("MediumTankInfoIsInvalidDetails")
					);
				}
			}
			return false;
		}

		/// <summary>
		/// Same rules as AddMediumInfo, applied to the tank list.
		/// </summary>
		private bool AddTankInfo(CUserDatabaseTankInfo a_newTankInfo, bool a_raiseNotifyCollectionChangedEvent = true)
		{
			if (a_newTankInfo != null)
			{
				if (a_newTankInfo.isValid)
				{
					int newTankInfoId = a_newTankInfo.GetHashCode();

					if (!m_tanksInfo.ContainsKey(newTankInfoId))
					{
						m_tanksInfo.Add(newTankInfoId, a_newTankInfo);

						if (a_raiseNotifyCollectionChangedEvent)
						{
							TanksInfoChanged?.Invoke(this,
								new System.Collections.Specialized.NotifyCollectionChangedEventArgs(
									action: System.Collections.Specialized.NotifyCollectionChangedAction.Add, a_newTankInfo));
						}

						return true;
					}
				}
				else
				{
					m_dialogService.ShowInformation
					(
						CMediaResources.languageStrings.get_LanguageString("CannotApplyTankInfo"),
						CMediaResources.languageStrings.get_LanguageString("MediumTankInfoIsInvalidDetails")
					);
				}
			}
			return false;
		}

		public static CUserDatabaseService GetInstance(IApplicationInfo a_applicationInfo, bool a_loadUserDatabase = true)
		{
			// The arguments matter only on the first call; later calls return the existing
			// instance and ignore a_applicationInfo and a_loadUserDatabase.
			if (m_singletonInstance == null)
			{
				m_singletonInstance = new CUserDatabaseService(a_applicationInfo, a_loadUserDatabase);
			}

			return m_singletonInstance;
		}

		private void LoadUserDatabase(string a_moduleName, string a_moduleDirectory, string a_localModuleFilesPath)
		{
			// The last loaded file takes priority when the setting is non-blank and the file still
			// exists; otherwise two default locations are tried in turn.
			if (!string.IsNullOrWhiteSpace(Settings.Default.LastLoadedUserDatabaseFileName)
				&& System.IO.File.Exists(Settings.Default.LastLoadedUserDatabaseFileName))
			{
				LoadUserDatabase(Settings.Default.LastLoadedUserDatabaseFileName);
			}
			else
			{
				{
					// Try load from local TV4 user files path
					string databaseFileName = System.IO.Path.Combine(a_localModuleFilesPath, a_moduleName + "_data.xml");

					// For a module named Trovis this looks for Trovis_data.xml in the local module
					// files path; when found, the module directory is not checked.
					if (System.IO.File.Exists(databaseFileName))
					{
						LoadUserDatabase(databaseFileName);

						return;
					}
				}

				{
					// Try load from the module directory
					string databaseFileName = System.IO.Path.Combine(a_moduleDirectory, a_moduleName + "_data.xml");

					// If neither default file exists, nothing is loaded and the lists stay empty
					// with no file name.
					if (System.IO.File.Exists(databaseFileName))
					{
						LoadUserDatabase(databaseFileName);
					}
				}
			}
		}

		private CDialogService m_dialogService;
		private string m_mediumInfoFilter;
		/// <summary>
		/// Keyed by each entry's GetHashCode, which Add, Delete and Replace all rely on to find
		/// entries.
		/// </summary>
		private System.Collections.Generic.SortedList<int, CUserDatabaseMediumInfo> m_mediaInfo = new System.Collections.Generic.SortedList<int, CUserDatabaseMediumInfo>();
		private static CUserDatabaseService m_singletonInstance;
		private bool m_isUserDatabaseModified;
		private System.Collections.Generic.SortedList<int, CUserDatabaseTankInfo> m_tanksInfo = new System.Collections.Generic.SortedList<int, CUserDatabaseTankInfo>();
		private string m_tanksInfoFilter;
		private string m_userDatabaseFileName;

		/// <summary>
		/// Resets this instance.
		/// </summary>
		public void Reset()
		{
			// Writes the backing fields directly, so neither the collection events nor the
			// property setters run, and the modified flag is cleared without the handlers seeing a
			// change.
			m_mediaInfo.Clear();
			m_mediumInfoFilter = string.Empty;
			m_isUserDatabaseModified = false;
			m_tanksInfo.Clear();
			m_tanksInfoFilter = string.Empty;
			m_userDatabaseFileName = string.Empty;
		}
	}
}
