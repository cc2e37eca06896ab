namespace IXRIRIO.Common
{
  #region Using directives.
  // ----------------------------------------------------------------------------

  using IXRIRIO.TurboDataSet;
  using System;
  using System.Diagnostics;
  using System.Globalization;
  using System.IO;

  // ----------------------------------------------------------------------------
  #endregion

  /// <summary>This is the base class for all TurboDataSet file-based configurations.</summary>
  #region CTurboDataSetFileBase
  // ----------------------------------------------------------------------------
  [DebuggerDisplay("{fileName}")]
  public abstract /* partial */ class CTurboDataSetFileBase : ITurboDataSetFileBase
  {

    #region Properties (3)

    /// <summary>Gets the file extension that is supported by the derived class.</summary>
    public virtual string fileExtension
    {
      // Derived classes override this to accept another extension. Both load and save compare
      // against it case-insensitively.
      get { return ".xml"; }
    }

    /// <summary>Gets the turbo data set file.</summary>
    protected TurboDataSet.CTurboDataSet turboDataSet
    {
      get;
      private set;
    }

    /// <summary>Gets the path name of the file from which the TurboDataSet was loaded.</summary>
    public virtual String fileName
    {
      get;
      protected set;
    }
    #endregion
    #region Construction and Destruction (1)

    /// <summary>Initializes and instance of the CTurboDataSetFileBase class.</summary>
    #region CTurboDataSetFileBase()
    // ------------------------------------------------------------------------

    protected CTurboDataSetFileBase()
    {
    }

    // ------------------------------------------------------------------------
    #endregion

    #endregion

    #region Methods (8)

    

    /// <summary>Loads all config settings from a file.</summary>
    /// <param name="a_strFileName">Path name of config file.</param>
    /// <exception cref="ArgumentException">If a_strFileName has the wrong file extension.</exception>
    /// <exception cref="Exception">If TurboDataSet can not be loaded.</exception>
    #region load
    // ------------------------------------------------------------------------

    public void load(String a_strFileName)
    {
      String strExtension = Path.GetExtension(a_strFileName);
      // Only the extension is checked. For example, "cfg.XML" passes, while a file with no
      // extension or a ".xml.bak" file fails.
      if (0 != String.Compare(strExtension, fileExtension, true, CultureInfo.InvariantCulture))
      {
        throw new ArgumentException(String.Format("Invalid file extension '{0}' (expected: '{1}')!", strExtension, fileExtension));
      }

      // fileName is set before reading; if readXml or the derived load throws, the previous path
      // and data set are restored.
      String strOldFileName = this.fileName;
      CTurboDataSet oldDataSet = this.turboDataSet;
      this.fileName = a_strFileName;
      this.turboDataSet = new CTurboDataSet();
      try
      {
        this.turboDataSet.readXml(this.fileName);
        // The derived class fills itself from the data set first, and onLoaded runs only after that
        // succeeds.
        this.load(this.turboDataSet);
      }
      catch
      {
        this.fileName = strOldFileName;
        this.turboDataSet = oldDataSet;
        throw;
      }
      this.onLoaded();
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Saves the previous loaded file.</summary>
    /// <exception cref="System.ArgumentException">If the file name has the wrong file extension.</exception>
    #region save()
    [DebuggerStepThrough]
    public void save()
    {
      // This assert exists only in DEBUG builds. In release, a null fileName reaches GetExtension
      // and fails the extension check with ArgumentException.
      Debug.Assert(!String.IsNullOrEmpty(this.fileName));
      this.save(this.fileName);
    }
    #endregion

    /// <summary>Saves to xml.</summary>
    /// <param name="a_fileName">Name of the file.</param>
    /// <exception cref="System.ArgumentException">If the file name has the wrong file extension.</exception>
    #region save
    public void save(String a_fileName)
    {
      // Unlike load, this comparison uses the current culture.
      if (0 != String.Compare(Path.GetExtension(a_fileName), fileExtension, true))
      {
        throw new ArgumentException(String.Format("The file name '{0}' has the wrong file extension (expected: '{1}')!", a_fileName, fileExtension));
      }

      // The data set is named after the file name without its extension. For example,
      // "C:\cfg\Plant.xml" gives "Plant".
      TurboDataSet.CTurboDataSet newDataSet = new TurboDataSet.CTurboDataSet(Path.GetFileNameWithoutExtension(a_fileName));
      this.save(newDataSet);

      // This hook runs after the derived class has filled the data set and before anything is
      // written, so it can still adjust the content.
      this.onBeforeSavingToFile(newDataSet);

      newDataSet.saveXml(a_fileName);

      // The stored data set and file name change only after saveXml succeeds. A failed write
      // leaves the object pointing at the previous file.
      this.turboDataSet = newDataSet;
      this.fileName = a_fileName;
      this.onSaved();
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Triggers action before saving the turboDataSet to file.</summary>
    /// <param name="a_newTurboDataSet">The new TDS.</param>
    #region onBeforeSavingToFile
    protected virtual void onBeforeSavingToFile(TurboDataSet.CTurboDataSet a_newTurboDataSet)
    {
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Triggers action after loading the configuration file.</summary>
    #region loaded()
    // ------------------------------------------------------------------------

    protected virtual void onLoaded()
    {
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Triggers action after saving the configuration file.</summary>
    #region saved()
    // ------------------------------------------------------------------------

    protected virtual void onSaved()
    {
    }

    // ------------------------------------------------------------------------
    #endregion

    #region load and save
    // ------------------------------------------------------------------------

    /// <summary>Loads the data from the TurboDataSet.</summary>
    /// <param name="a_turboDataSet">The loaded turbo data set.</param>
    protected abstract void load(TurboDataSet.CTurboDataSet a_turboDataSet);

    /// <summary>Writes the data into the new TurboDataSet.</summary>
    /// <param name="a_newTurboDataSet">Object for the new turbo data set.</param>
    protected abstract void save(TurboDataSet.CTurboDataSet a_newTurboDataSet);

    // ------------------------------------------------------------------------
    #endregion

    #endregion
  }

  #region CTurboDataSetFileBase<T>
  // ----------------------------------------------------------------------------
  [DebuggerDisplay("{fileName}")]
  public abstract class CTurboDataSetFileBase<T> : CTurboDataSetFileBase where T : CTurboDataSetFileBase<T>, new()
  {
    #region Static methods
    /// <summary>Loads a configuration file with a specific configuration class.</summary>
    /// <param name="a_strFileName">Path name of config file.</param>
    /// <exception cref="ArgumentException">If a_strFileName has the wrong file extension.</exception>
    /// <exception cref="Exception">If TurboDataSet can not be loaded.</exception>
    public static T loadFromXml(String a_strFileName)
    {
      T config = new T();
      // Any exception from load propagates, and the half-initialised instance is discarded.
      config.load(a_strFileName);

      return config;
    }
    #endregion
  }
  // ----------------------------------------------------------------------------
  #endregion

  // ----------------------------------------------------------------------------
  #endregion

} ;
