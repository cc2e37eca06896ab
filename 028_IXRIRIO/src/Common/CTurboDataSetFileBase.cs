using System;
using System.IO;

using IXRIRIO.TurboDataSet;


namespace IXRIRIO.Common
{
	/// <summary>
	/// Base class for all file classes containing a <see cref="CTurboDataSet"/>.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{fileName}")]
	public abstract class CTurboDataSetFileBase : ITurboDataSetFileBase
	{
		//==========================
		#region Construction & Destruction
		/// <summary>
		/// This constructor is not for external use. Use <see cref="CTurboDataSetFileBase{T}.loadFromXml"/> instead.
		/// </summary>
		protected CTurboDataSetFileBase()
		{
		}
		#endregion
		//==========================



		//==========================
		#region Methods
		/// <summary>
		/// Loads the configuration from a file 
		/// </summary>
		protected abstract void load(CTurboDataSet a_turboDataSet);

		/// <summary>
		/// Saves the file from a <see cref="CTurboDataSet"/> 
		/// </summary>
		protected abstract void save(CTurboDataSet a_newTurboDataSet);

		/// <summary>
		///  <see cref="ITurboDataSetFileBase.load(string)"/> 
		/// </summary>
		/// <param name="a_strFileName"></param>
		public void load(string a_strFileName)
		{
			// A name with no extension gives an empty string, which only matches an empty
			// fileExtension.
			string strExtension = Path.GetExtension(a_strFileName);

			// The extension check is case-insensitive and culture-invariant, so ".XML" is accepted
			// for ".xml".
			if (string.Compare(strExtension, fileExtension, true, System.Globalization.CultureInfo.InvariantCulture) != 0)
				throw new ArgumentException("Invalid file extension '" + strExtension + "' (expected: '" + fileExtension +"')!");

			// store data; if readXml or load throws, the previous file name and data set are restored
			string strOldFileName = fileName;
			CTurboDataSet oldTurboDataSet = turboDataSet;
			fileName = a_strFileName;
			turboDataSet = new CTurboDataSet();

			try
			{
				// load document
				turboDataSet.readXml(fileName);

				// process
				load(turboDataSet);
			}
			catch
			{
				fileName = strOldFileName;
				turboDataSet = oldTurboDataSet;
				throw;
			}

			// finalize
			onLoaded();            
		}

		/// <summary>
		/// <see cref="ITurboDataSetFileBase.save()"/> 
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public void save()
		{
			// This saves to the last loaded or saved file name. If neither has happened, that name
			// is whatever the subclass set, or null.
			save(fileName);
		}

		/// <summary>
		/// <see cref="ITurboDataSetFileBase.save(string)"/> 
		/// </summary>
		/// <param name="a_fileName"></param>
		public void save(string a_fileName)
		{
			// check file extension 
			if (string.Compare(Path.GetExtension(a_fileName), fileExtension, true) != 0)
				throw new ArgumentException("The file name '" + a_fileName + "' has the wrong file extension (expected: '" + fileExtension + "')!");

			// The data set is named after the file without its extension, so "a/b.xml" gives "b".
			CTurboDataSet newTurboDataSet = new CTurboDataSet(Path.GetFileNameWithoutExtension(a_fileName));

			// save document from inheriting classes 
			save(newTurboDataSet);

			// inheriting classes are given opportunity to make some more settings to the xml document
			onBeforeSavingToFile(newTurboDataSet);

			// finally write the document
			newTurboDataSet.saveXml(a_fileName);

			// The state is replaced only after saveXml succeeds, so a failed write keeps the
			// previous data set and file name.
			turboDataSet = newTurboDataSet;
			fileName = a_fileName;

			// finalize
			onSaved();
		}

		/// <summary>
		/// Gets called before the document is written to the file.
		/// This virtual method does nothing.
		/// </summary>
		protected virtual void onBeforeSavingToFile(CTurboDataSet a_newTurboDataSet)
		{
		}

		/// <summary>
		/// Finalization event after loading of the file has been completed.
		/// This virtual method does nothing.
		/// </summary>
		protected virtual void onLoaded()
		{
		}

		/// <summary>
		/// Finalization event after saving of the file has been completed.
		/// This virtual method does nothing.
		/// </summary>
		protected virtual void onSaved()
		{
		}
		#endregion
		//==========================



		//==========================
		#region Properties
		/// <summary>
		/// <see cref="ITurboDataSetFileBase.fileExtension"/>.
		/// <para> The ".xml" string is returned as default extension.</para>
		/// </summary>
		public virtual string fileExtension
		{
			// Subclasses override this to use their own extension. load and save reject every file
			// that does not match it.
			get
			{
				return (".xml");
			}
		}

		/// <summary>
		/// A <see cref="CTurboDataSet"/> representing the data of the file.
		/// </summary>
		protected CTurboDataSet turboDataSet { get; private set; }

		/// <summary>
		/// Provides the file name as given to <see cref="load"/> and <see cref="save(string)"/>
		/// </summary>
		public virtual string fileName { get; protected set; }
		#endregion
		//==========================
	}
}
