/*
 * Reads a parameter mapping file into firmware version entries and into per-table parameter
 * mappings; saving is not supported. The path constructor hands the file to the base class's Load,
 * and the Load override here turns the _FirmwareVersions table into FirmwareVersionInfos.
 * GetParameterMappingsFromTable reads any named table from the loaded TurboDataSet on demand,
 * parsing each row's flags and rejecting blank or repeated IDs.
 */
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.View4.LorraVia.Model
{
  internal class ParameterMappingFile : TurboDataSetFileBase<ParameterMappingFile>
  {
    #region Construction

    /// <summary>Initializes a new instance of the ParameterMappingFile class.</summary>
    public ParameterMappingFile()
    {
    }

    /// <summary>Initializes a new instance of the ParameterMappingFile class.</summary>
    public ParameterMappingFile(string a_filePath)
    {
      this.Load(a_filePath);
    }
    #endregion//Construction

    #region Properties

    /// <summary>
    /// Stores all parameter infos from the loaded parameter mapping file which contains information over all supported firmware
    /// versions.
    /// </summary>
    public IEnumerable<FirmwareVersionInfo> FirmwareVersionInfos { get; private set; }
    #endregion//Properties

    #region Overrides

    /// <summary>
    /// Builds one FirmwareVersionInfo per row of _FirmwareVersions, in row order, from the ID,
    /// TV4Version, TV4ModuleKey and ParameterTable cells, with the column indexes looked up once
    /// before the loop.
    /// </summary>
    protected override void Load(CTurboDataSet a_turboDataSet)
    {
      var firmwareVersionTable = a_turboDataSet.getTable(FIRMWARE_VERSION_TABLE_NAME);
      // A missing table throws before anything is assigned, so FirmwareVersionInfos keeps its
      // previous value.
      if (firmwareVersionTable == null)
      {
        throw new System.IO.InvalidDataException("Cannot load 'Parameters' table!");
      }
      int idColumnIndex = firmwareVersionTable.indexOfColumn(ID_COLUMN_NAME);
      int trovisViewVersionColumnIndex = firmwareVersionTable.indexOfColumn(TROVIS_VIEW_VERSION_COLUMN);
      int trovisViewModuleKeyColumnIndex = firmwareVersionTable.indexOfColumn(TROVIS_VIEW_MODULE_KEY_COLUMN);
      int parameterTableColumnIndex = firmwareVersionTable.indexOfColumn(PARAMETER_TABLE_COLUMN);

      // the list of firmware version infos
      IList<FirmwareVersionInfo> firmwareVersionList = new List<FirmwareVersionInfo>();
      firmwareVersionTable.foreachRowDo(row =>
      {
        firmwareVersionList.Add(new FirmwareVersionInfo(
            row[idColumnIndex],
            row[trovisViewVersionColumnIndex],
            row[trovisViewModuleKeyColumnIndex],
            row[parameterTableColumnIndex]));
      });

      //return the result
      this.FirmwareVersionInfos = firmwareVersionList;
    }

    /// <summary>
    /// Writing is refused, so this class can only read mapping files.
    /// </summary>
    protected override void Save(CTurboDataSet a_newTurboDataSet)
    {
      throw new NotSupportedException();
    }

    #endregion//Overrides

    #region Methods

    /// <summary>
    /// Gets the parameter mappings stored in the given table.
    /// </summary>
    /// <param name="a_tableName">The table name</param>
    /// <returns>The parameter mappings</returns>
    public IEnumerable<ParameterMappingInfo> GetParameterMappingsFromTable(string a_tableName)
    {
      // Reads from the TurboDataSet held by the base class; a table name it does not contain
      // throws InvalidDataException.
      var parameterTable = this.TurboDataSet.getTable(a_tableName);
      if (parameterTable == null)
      {
        throw new System.IO.InvalidDataException("Cannot load '" + a_tableName + "' table!");
      }

      int idColumnIndex = parameterTable.indexOfColumn(ID_COLUMN_NAME);
      int trovisViewParamterIdColumnIndex = parameterTable.indexOfColumn(TROVIS_VIEW_PARAMETER_ID_COLUMN);
      int flagsColumnIndex = parameterTable.indexOfColumn(FLAGS_COLUMN_NAME);

      // the list of parameter mappings
      IList<ParameterMappingInfo> mappingList = new List<ParameterMappingInfo>();
      parameterTable.foreachRowDo(row =>
      {
        string databaseAttribute;
        // Each row needs a non-blank ID, which becomes the database column name; a blank ID aborts
        // the whole read, and no partial list is returned.
        if (!string.IsNullOrWhiteSpace(row[idColumnIndex]))
        {
          databaseAttribute = row[idColumnIndex];
        }
        else
        {
          throw new System.IO.InvalidDataException();
        }

        MappingFlags mappingFlags = MappingFlags.None;
        if (!string.IsNullOrWhiteSpace(row[flagsColumnIndex]))
        {
          // The Flags cell holds enum names joined by '|': "IsRequired|ShouldBeWritten" gives 0b01
          // | 0b10 = 0b11, empty pieces such as those in "IsRequired||" are dropped, and a blank
          // cell leaves None.
          foreach (string str in row[flagsColumnIndex].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
          {
            mappingFlags |= str.ParseToEnum<MappingFlags>(true);
          }
        }

        // IDs must be unique within one table; two rows with ID SERIALNO throw
        // FieldAccessException. The check scans the list built so far, so its cost grows with the
        // square of the row count.
        if (mappingList.Any(item => item.DatabaseColumnName == databaseAttribute))
        {
          throw new System.FieldAccessException("An entry for the DatabaseColumnName " + databaseAttribute + " already exists!");
        }

        // The TV4ParameterId cell is passed on unchecked, so it may be blank.
        mappingList.Add(new ParameterMappingInfo(databaseAttribute, mappingFlags, row[trovisViewParamterIdColumnIndex]));
      });

      //return the result
      return mappingList;
    }

    #endregion//Methods

    #region Inner Classes

    /// <summary>
    /// Each flag has its own bit, so values combine with |; None is zero, so ParameterMappingInfo's
    /// IsRequired and ShouldBeWritten both read false for it.
    /// </summary>
    [Flags]
    internal enum MappingFlags
    {
      None = 0b0000_0000,
      IsRequired = 0b0000_0001,
      ShouldBeWritten = 0b0000_0010,
    }

    #endregion//Inner Classes

    /// <summary>
    /// The ID column is the key in both the firmware version table and the parameter tables.
    /// </summary>
    public const string ID_COLUMN_NAME = "ID";
    public const string FLAGS_COLUMN_NAME = "Flags";
    public const string PARAMETER_TABLE_COLUMN = "ParameterTable";
    public const string TROVIS_VIEW_MODULE_KEY_COLUMN = "TV4ModuleKey";
    public const string TROVIS_VIEW_PARAMETER_ID_COLUMN = "TV4ParameterId";
    public const string TROVIS_VIEW_VERSION_COLUMN = "TV4Version";
    public const string FIRMWARE_VERSION_TABLE_NAME = "_FirmwareVersions";
    public const string PARAMETERS_TABLE_NAME = "Parameters";
  }
}
