namespace IXRIRIO.Common
{
  #region Using directives.
  // ----------------------------------------------------------------------------

  using IXRIRIO.Common.Diagnostics;
  using System;
  using System.Collections;
  using IXRIRIO.TurboDataSet;
  using System.Diagnostics;
  using System.IO;
  using System.Reflection;

  // ----------------------------------------------------------------------------
  #endregion

  /// <summary>Base class for handling a config file in TurboDataSet format.</summary>
  #region CConfigFileBase
  // ----------------------------------------------------------------------------
  public abstract /* partial */ class CConfigFileBase<T> : CTurboDataSetFileBase<T> where T : CConfigFileBase<T>, new()
  {
    #region Constants (2)

    /// <summary>The default max log directory size in MB.</summary>
    private const Int32 DEFAULT_MAX_LOG_DIRECTORY_SIZE_IN_MB = 50;

    /// <summary>The default max log file size in MB.</summary>
    private const Int32 DEFAULT_MAX_LOG_FILE_SIZE_IN_MB = 10;

    #endregion

    #region Fields (4)

    /// <summary>Defines if debugging is enabled.</summary>
    private bool m_bIsDebuggingEnabled = false;

    /// <summary>Defines if log file writing is enabled.</summary>
    private bool m_bIsLogFileEnabled = false;

    /// <summary>Maximal log directory size in MB.</summary>
    private Int32 m_nMaxLogDirectorySizeInMB = DEFAULT_MAX_LOG_DIRECTORY_SIZE_IN_MB;

    /// <summary>Maximal log file size in MB.</summary>
    private Int32 m_nMaxLogFileSizeInMB = DEFAULT_MAX_LOG_FILE_SIZE_IN_MB;

    #endregion

    #region Properties (5)

    /// <summary>Gets the value indicating whether [debugging is enabled].</summary>
    public bool isDebuggingEnabled
    {
      get { return m_bIsDebuggingEnabled; }
    }

    /// <summary>Gets or sets a value indicating whether [log file is enabled].</summary>
    public bool isLogFileEnabled
    {
      get { return m_bIsLogFileEnabled; }
      set
      {
        m_bIsLogFileEnabled = value;
        // The setter switches the shared log listener as well as this instance's flag.
        CLogFileTraceListener.setEnabling(m_bIsLogFileEnabled);
      }
    }

    /// <summary>Gets the max log directory size in MB.</summary>
    public int maxLogDirectorySizeInMB
    {
      get { return m_nMaxLogDirectorySizeInMB; }
    }

    /// <summary>Gets the max log file size in MB.</summary>
    public int maxLogFileSizeInMB
    {
      get { return m_nMaxLogFileSizeInMB; }
    }


    /// <summary>Gets the path name of the file from which the TurboDataSet was loaded.</summary>
    public override String fileName
    {
      get
      {
        // The lookup order is the Desktop copy first, then the stored path, then the path relative
        // to the caller's assembly, and finally the unchanged stored name.
        if (String.IsNullOrEmpty(base.fileName))
        {
          return null;
        }

        // 1st try on desktop
        String strFileName = Path.GetFileName(base.fileName);
        // Only the file name is kept, so a file of the same name on the Desktop overrides the
        // configured one regardless of its folder.
        String strFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), strFileName);

        if (File.Exists(strFilePath))
        {
          return strFilePath;
        }

        // 2nd try the stored file name itself
        strFilePath = base.fileName;

        if (File.Exists(strFilePath))
        {
          return strFilePath;
        }

        String strCallerAssemblyPath = Path.GetDirectoryName(base.fileName);

        // 3rd try relative to the calling assembly
        if (String.IsNullOrEmpty(strCallerAssemblyPath))
        {
          // GetCallingAssembly reflects whoever calls this getter, so the result depends on the
          // caller.
          strCallerAssemblyPath = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
        }

        // When running from bin\Debug, this strips "\bin\Debug" and then one more folder level.
        // For example, "C:\src\App\Proj\bin\Debug" becomes "C:\src\App".
        if (strCallerAssemblyPath.EndsWith(@"bin\Debug", StringComparison.CurrentCultureIgnoreCase))
        {
          strCallerAssemblyPath = strCallerAssemblyPath.Remove(strCallerAssemblyPath.Length - @"\bin\Debug".Length);
          strCallerAssemblyPath = strCallerAssemblyPath.Remove(strCallerAssemblyPath.LastIndexOf(@"\"));
        }

        // If base.fileName is rooted, Path.Combine returns it unchanged.
        strFilePath = Path.Combine(strCallerAssemblyPath, base.fileName);

        if (File.Exists(strFilePath))
        {
          return strFilePath;
        }

        return base.fileName;
      }
    }
    #endregion

    #region Construction and Destruction (1)

    /// <summary>
    /// Prevents a default instance of the <see cref="CConfigFileBase{T}"/> class from being created.
    /// </summary>
    protected CConfigFileBase()
    {
    }

    #endregion

    #region Methods (6)

    /// <summary>This abstract method lets a derived class add/process config file entries in their own specific derived class.</summary>
    /// <param name="a_strKey">Key of entry to be processed.</param>
    /// <param name="a_strValue">Value of entry to be processed.</param>
    protected abstract Boolean applyCommonTableEntry(String a_strKey, String a_strValue);

    #region loadFromFile
    // ------------------------------------------------------------------------

    protected override void load(CTurboDataSet a_turboDataSet)
    {
      // Check if this is a valid configuration file.
      if (null == a_turboDataSet.getTable("Common"))
      {
        // The "Common" table is mandatory, and loading fails before any table is applied.
        throw new Exception(@"Table ""Common"" is missing!");
      }

      // Tables are processed in data set order, and later entries overwrite earlier settings.
      foreach (CTurboDataTable table in a_turboDataSet.tables)
      {
        processTable(table, a_turboDataSet);
      }

      CTracer.traceInfo("CConfigFileBase.loadFromFile", @"Config file loaded. Full Name: """ + this.fileName + @"""");
    }

    // ------------------------------------------------------------------------
    #endregion

    #region saveToFile
    // ------------------------------------------------------------------------

    protected override void save(CTurboDataSet a_turboDataSet)
    {
      // Config files derived from this class are read-only, so save() always throws after the
      // extension check.
      throw new NotSupportedException();
    }

    // ------------------------------------------------------------------------
    #endregion

    /// <summary>Creates a black-/whitelist out of the sources table names listed in the a_strTableColumnEntry string seperated by a vertical line.</summary>
    /// <param name="a_turboDataSet">The turbo data set.</param>
    /// <param name="a_strTableColumnEntry">The a_str table column entry.</param>
    /// <returns>A sorted ArrayList denoting the black- or whitelist.</returns>
    private ArrayList createBlackWhiteList(CTurboDataSet a_turboDataSet, String a_strTableColumnEntry)
    {
      // Each "|"-separated entry names a table. The first column of every row in each named table
      // becomes a list entry, and unknown table names are ignored.
      String[] astrEntries = a_strTableColumnEntry.Split(new String[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
      ArrayList arlBlackWhiteList = new ArrayList();

      CTurboDataTable table;
      Int32 nRowCount;
      String strCleanBWListEntry = null;

      foreach (String strEntry in astrEntries)
      {
        table = a_turboDataSet.getTable(strEntry.Trim());
        if (null != table)
        {
          nRowCount = table.getRowCount();
          for (Int32 nRowIndex = 0; nRowIndex < nRowCount; nRowIndex++)
          {
            strCleanBWListEntry = table.getRow(nRowIndex)[0].Trim();
            arlBlackWhiteList.Add(strCleanBWListEntry);
          }
        }
      }

      // The result is sorted, which likely allows the listener to binary-search it.
      arlBlackWhiteList.Sort();
      return arlBlackWhiteList;
    }

    /// <summary>Method for handling an error message.</summary>
    /// <param name="a_strErrorMessage">The error message.</param>
    private void handleErrorMessage(String a_strErrorMessage)
    {
      CTracer.traceWarning("CConfigFileBase.loadFromFile", a_strErrorMessage);
    }

    /// <summary>Processes a table of the TurboDataSet.</summary>
    /// <param name="a_table">The table to be processed.</param>
    /// <param name="a_configTurboDataSet">The complete TurboDataSet.</param>
    /// <remarks>This virtual method allows the derived class to implement special functionality for special tables that can be ignored by this class.</remarks>
    protected virtual void processTable(CTurboDataTable a_table, CTurboDataSet a_configTurboDataSet)
    {
      Int32 nRows = a_table.getRowCount();
      String[] astrEntries = null;
      String strKey = null;
      String strValue = null;

      switch (a_table.name.ToLowerInvariant())
      {
        case "common":
          // A missing column gives an index of -1, which would throw when used as an array index
          // below.
          Int32 nIDColIndex = a_table.indexOfColumn("ID");
          Int32 nValueColIndex = a_table.indexOfColumn("Value");

          for (Int32 nRowIndex = 0; nRowIndex < nRows; nRowIndex++)
          {

            astrEntries = a_table.getRow(nRowIndex);
            // Keys are matched case-insensitively by lowercasing them.
            strKey = astrEntries[nIDColIndex].Trim().ToLowerInvariant();
            strValue = astrEntries[nValueColIndex].Trim();

            switch (strKey)
            {
              case "isdebuggingenabled":
                // A value that cannot be parsed resets the flag to false through TryParse's out
                // parameter; it does not keep the old value.
                Boolean.TryParse(strValue, out m_bIsDebuggingEnabled);
                break;

              case "islogfileenabled":
                Boolean.TryParse(strValue, out m_bIsLogFileEnabled);
                CLogFileTraceListener.setEnabling(m_bIsLogFileEnabled);
                break;

              case "maxlogdirectorysizeinmb":
                // A value that cannot be parsed sets the size to 0, not the default of 50, and
                // that 0 is pushed to the listener.
                Int32.TryParse(strValue, out m_nMaxLogDirectorySizeInMB);
                CLogFileTraceListener.instance.maxLogDirectorySizeInMB = m_nMaxLogDirectorySizeInMB;
                break;

              case "maxlogfilesizeinmb":
                Int32.TryParse(strValue, out m_nMaxLogFileSizeInMB);
                CLogFileTraceListener.instance.maxLogFileSizeInMB = m_nMaxLogFileSizeInMB;
                break;

              default:
                // Keys not handled here are passed to the derived class, and only keys it rejects
                // are logged as warnings.
                if (!applyCommonTableEntry(strKey, strValue))
                {
                  handleErrorMessage(String.Format("The \"{0}\" option is not supported!", strKey));
                }
                break;
            }
          }
          break;

        case "tracer":
          // The "Tracer" table is read by position: column 0 holds the key and column 1 the value.
          for (Int32 nIndex = 0; nIndex < nRows; nIndex++)
          {
            astrEntries = a_table.getRow(nIndex);
            strKey = astrEntries[0].Trim().ToLower();
            strValue = astrEntries[1].Trim();

            switch (strKey)
            {
              case "traceabletypes":
                // Set all flags to 0.
                CTracer.traceableTypes = ETracerMessageTypes.None;

                // The raw column is split rather than the trimmed value; each part is trimmed
                // below.
                String[] astrTraceableTypes = astrEntries[1].Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries);
                for (Int32 nTypeIndex = 0; nTypeIndex < astrTraceableTypes.Length; nTypeIndex++)
                {
                  astrTraceableTypes[nTypeIndex] = astrTraceableTypes[nTypeIndex].Trim();
                  // IsDefined is case-sensitive, so "error" is skipped even though Parse below
                  // ignores case.
                  if (Enum.IsDefined(typeof(ETracerMessageTypes), astrTraceableTypes[nTypeIndex]))
                  {
                    switch ((ETracerMessageTypes)Enum.Parse(typeof(ETracerMessageTypes), astrTraceableTypes[nTypeIndex], true))
                    {
                      case ETracerMessageTypes.All:
                        // "All" overwrites whatever was set so far, and later types are then ORed
                        // onto it.
                        CTracer.traceableTypes = ETracerMessageTypes.All;
                        break;

                      case ETracerMessageTypes.Error:
                        CTracer.traceableTypes |= ETracerMessageTypes.Error;
                        break;

                      case ETracerMessageTypes.Exception:
                        CTracer.traceableTypes |= ETracerMessageTypes.Exception;
                        break;

                      case ETracerMessageTypes.Info:
                        CTracer.traceableTypes |= ETracerMessageTypes.Info;
                        break;

                      case ETracerMessageTypes.MethodBegin:
                        CTracer.traceableTypes |= ETracerMessageTypes.MethodBegin;
                        break;

                      case ETracerMessageTypes.MethodEnd:
                        CTracer.traceableTypes |= ETracerMessageTypes.MethodEnd;
                        break;

                      case ETracerMessageTypes.Warning:
                        CTracer.traceableTypes |= ETracerMessageTypes.Warning;
                        break;
                    }
                  }
                }
                break;

              case "tracerblacklist":
                CLogFileTraceListener.instance.blackList = createBlackWhiteList(a_configTurboDataSet, strValue);
                break;

              case "tracerwhitelist":
                CLogFileTraceListener.instance.whiteList = createBlackWhiteList(a_configTurboDataSet, strValue);
                break;

              default:
                CTracer.traceWarning("CBaseTracerConfiguration.loadFromFile", @"Unknown Tracer entry """ + strKey + @"""!");
                break;
            }
          }
          break;

        // These tables are only read through the list entries in the "Tracer" table, so they need
        // no processing here.
        case "tracerblacklist":
        case "tracerwhitelist":
          break;

        default:
          // Unknown tables only produce a warning; loading continues.
          handleErrorMessage("Unhandled config table \"" + a_table.name + "\"!");
          break;
      }
    }


   #endregion
    }

  // ----------------------------------------------------------------------------
  #endregion

  //-------------------------------------------------------------- NAMESPACE END.
}; // IXRIRIO.Common
