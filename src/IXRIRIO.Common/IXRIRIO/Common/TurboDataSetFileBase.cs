using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common
{
	/// <summary>An abstract base class for turbo data set files. This class provides a minimal implementation for storing and loading XML files.</summary>
	[DebuggerDisplay("{FileName}")]
	public abstract partial class TurboDataSetFileBase : ITurboDataSetFileBase
	{
		#region Public Members

		#region General

		/// <summary>The absolute path of the loaded or saved XML file.</summary>
		public string AbsoluteFileName { get; protected set; }

		/// <summary>The file extension used when saving or loading configurations. The default implementation of this uses '.xml'.</summary>
		public virtual string FileExtension => ".xml";

		/// <summary>The file name of the loaded or saved XML file.</summary>
		public virtual string FileName { get; protected set; }

		/// <summary>Load a XML configuration from a XML file.</summary>
		/// <param name="a_fileName">The file name (including the file extension).</param>
		/// <exception cref="System.ArgumentException">Invalid file extension!</exception>
		/// <exception cref="System.ArgumentNullException">The file name may not be null or empty!</exception>
		/// <exception cref="System.IO.FileNotFoundException">File does not exist!</exception>
		public void Load(string a_fileName)
		{
			// Checks run in this order: empty name, then existence, then extension. A missing file
			// with the wrong extension therefore reports FileNotFoundException, not
			// ArgumentException.
			if (string.IsNullOrEmpty(a_fileName) == true)
			{
				throw new ArgumentNullException("The file name may not be null or empty!");
			}

			if (File.Exists(a_fileName) == false)
			{
				throw new FileNotFoundException("The file '" + a_fileName + "' does not exist!");
			}

			var fileExtension = Path.GetExtension(a_fileName);

			// The extension match ignores case, so "DATA.XML" is accepted when FileExtension is
			// ".xml".
			if (string.Compare(fileExtension, FileExtension, true, CultureInfo.InvariantCulture) != 0)
			{
				throw new ArgumentException("Invalid file extension '" + fileExtension + "' (expected: '" + FileExtension + "')!");
			}

			// The names are set only after every check has passed, so a rejected call leaves the
			// previous file names unchanged; a failed read or Load restores them.
			var previousFileName = FileName;
			var previousAbsoluteFileName = AbsoluteFileName;
			var previousTurboDataSet = TurboDataSet;
			FileName = Path.GetFileName(a_fileName);
			AbsoluteFileName = Path.GetFullPath(a_fileName);

			// A fresh data set is created for each load, so nothing from an earlier load carries
			// over into the derived Load.
			TurboDataSet = new CTurboDataSet();
			try
			{
				TurboDataSet.readXml(AbsoluteFileName);

				// The derived class reads its configuration from the data set. This must follow
				// readXml, because the data set is empty before that.
				this.Load(this.TurboDataSet);
			}
			catch
			{
				FileName = previousFileName;
				AbsoluteFileName = previousAbsoluteFileName;
				TurboDataSet = previousTurboDataSet;
				throw;
			}

			// OnLoaded runs only after the derived Load returns without throwing.
			this.OnLoaded();
		}

		/// <summary>Save the TurboDataSet file to the location where it was originally loaded from.</summary>
		[DebuggerStepThrough]
		public void Save()
		{
			// This saves to the path of the last load or save.
			Save(AbsoluteFileName);
		}

		/// <summary>Save the TurboDataSet file to the specified location.</summary>
		/// <param name="a_fileName">The file to save to.</param>
		/// <param name="a_turboDatasetName">The XML name (e.g. URDNA).</param>
		/// <exception cref="System.ArgumentException">The file name <paramref name="a_fileName"/> has the wrong file extension!</exception>
		public void Save(string a_fileName, string a_turboDatasetName = null)
		{
			var fileExtension = Path.GetExtension(a_fileName);

			// As in Load, the extension is compared without regard to case.
			if (string.Compare(fileExtension, FileExtension, true) != 0)
			{
				throw new ArgumentException("The file name '" + a_fileName + "' has the wrong file extension (expected: '" + FileExtension + "')!");
			}

			// The XML name is chosen in this order: the explicit argument, then the name of the
			// current data set, then the file name without its extension. For example,
			// "out/cfg.xml" gives "cfg" when no other name is set.
			var xmlName = a_turboDatasetName;

			if (string.IsNullOrWhiteSpace(xmlName)==true)
			{
				xmlName = this.TurboDataSet?.name;

				if (string.IsNullOrWhiteSpace(xmlName) == true)
				{
					xmlName = Path.GetFileNameWithoutExtension(a_fileName);
				}
			}

			FileName = Path.GetFileName(a_fileName);
			AbsoluteFileName = Path.GetFullPath(a_fileName);

			// Missing parent directories are created so that saveXml can write the file. A bare
			// file name has an empty directory name and is skipped.
			var directoryName = Path.GetDirectoryName(AbsoluteFileName);

			if(string.IsNullOrWhiteSpace(directoryName)==false && Directory.Exists(directoryName) == false)
			{
				Directory.CreateDirectory(directoryName);
			}

			// Saving always writes into a new data set built by the derived Save, so stale tables
			// from the loaded data set are not written out.
			var turboDataSet = new CTurboDataSet(xmlName);

			this.Save(turboDataSet);

			// This hook sees the data set after the derived Save has filled it and before it is
			// written, so changes made here end up in the file.
			OnBeforeSavingToFile(turboDataSet);

			turboDataSet.saveXml(AbsoluteFileName);
			// The saved data set replaces TurboDataSet only after saveXml returns. If the write
			// fails, the previous data set is kept, but FileName and AbsoluteFileName already
			// point to the new path.
			this.TurboDataSet = turboDataSet;

			this.OnSaved();
		}

		#endregion General

		#endregion Public Members

		#region Protected and Private Members

		#region General

		/// <summary>Load the configuration from the loaded turbo data set.</summary>
		/// <param name="a_turboDataSet">The turbo data set to load from.</param>
		protected abstract void Load(CTurboDataSet a_turboDataSet);

		/// <summary>Save the TurboDataSet file to the specified newly created turbo data set.</summary>
		/// <param name="a_newTurboDataSet">The new turbo data set to save to.</param>
		protected abstract void Save(CTurboDataSet a_newTurboDataSet);

		/// <summary>The loaded or created turbo data set.</summary>
		/// <value>The turbo data set.</value>
		protected CTurboDataSet TurboDataSet { get; private set; }

		/// <summary>A method that can be overridden to perform further steps before saving the turbo data set to disk.</summary>
		/// <param name="a_newTurboDataSet">The turbo data set. It can be changed before actually writing it to the file.</param>
		protected virtual void OnBeforeSavingToFile(CTurboDataSet a_newTurboDataSet)
		{

		}

		/// <summary>Called when the XML configuration was loaded. This method can be overridden to perform post-load actions.</summary>
		protected virtual void OnLoaded()
		{

		}

		/// <summary>Called when the XML configuration was saved. This method can be overridden to perform post-save actions.</summary>
		protected virtual void OnSaved()
		{

		}

		#endregion General

		#endregion Protected and Private Members
	}
}
