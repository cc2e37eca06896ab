/*
 * Holds one parameter record of a parameter table and fills it from a row of a turbo data table.
 * The parent table supplies the column-name lists that fix the length and order of the
 * per-parameter controller, mapping and other column lists, and the database is reached through
 * the parent chain. A parameter is built either with defaults, as a copy of another parameter, or
 * by calling readFromRow. That method first resets the fields to defaults and then overwrites them
 * from the row's columns. Aspect flags are kept as one comma-separated string, and the configParam
 * and changeInfoParam properties read and edit that string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
	public class CParameter : CTroDBObject, IParameter
	{
		/// <summary>
		/// Backing store for dataAccessTime; readFromRow leaves it at 0 when the column's text is
		/// not an integer.
		/// </summary>
		private int m_nDataAccessTime = 0;
	
		public string paramIndexDescription { get; set; } = string.Empty;

		/// <summary>
		/// -1 if not to store persistent
		/// </summary>
		public int persistentControllerIndex { get; set; } = -1;

		/// <summary>
		/// Owning table; it is set once in each constructor, and copyFrom never changes it.
		/// </summary>
		private CParameterTable m_parent;
		/// <summary>
		/// Walks three levels up from the owning table, so the database is the same object for
		/// every parameter of the table.
		/// </summary>
		public override CTroDatabase database { get { return m_parent.parent.parent; } }

		/// <summary>
		/// One entry per name in the parent's controllerColumnNames, in the same order, so
		/// getControllerColumnIndex gives the position to use here.
		/// </summary>
		public List<ControllerColumnType> controllerColumns { get; private set; } = new List<ControllerColumnType>();
		/// <summary>
		/// One entry per name in the parent's mappingColumnNames, kept aligned by index like
		/// controllerColumns.
		/// </summary>
		public List<string> mappingColumns { get; private set; } = new List<string>();
		/// <summary>
		/// Filled only by readFromRow, one entry per VER_ column in table order;
		/// isIncludedInVersion indexes it with positions from the parent's versionIncludeIDs.
		/// </summary>
		public List<bool> versionIncludeColumns { get; private set; } = new List<bool>();

		/// <summary>
		/// default: environment.username
		/// </summary>
		public string consultation { get; set; } = System.Environment.UserName;

	    /// <summary>
	    /// default: ""
	    /// </summary>
	    public string aspects { set; get; } = string.Empty;

	    /// <summary>
	    /// One entry per name in the parent's otherColumnNames; it holds the text of any row column
	    /// that readFromRow has no case for.
	    /// </summary>
	    public List<string> otherColumns { get; private set; } = new List<string>();

		/// <summary>
		/// constructor
		/// </summary>
		public CParameter(CParameterTable a_parent)
		{
			// m_parent must be set first because the steps below read the parent's column-name
			// lists and the database through it.
			m_parent = a_parent;

			range = new CRange(this);
			dependencyRange = new CRange(this);
			Class = new CClass(this);
			state = new CState(this);
			conversion = new CConversion(this);

			// Sized to the parent's other-column count with empty strings, so a later index lookup
			// by column name finds a slot.
			otherColumns.AddRange(Enumerable.Repeat("", m_parent.otherColumnNames.Count));

			// The text members all start empty and are bound to the database (or its language
			// table) with a Source tag that tells which parameter field they belong to;
			// dependencyDefault reuses the Default tag.
			name = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ParameterName);
			deviceName = new lstring(a_parent.parent.parent._LANGUAGE, lstring.Source.ParameterDeviceName);
			shortName = new CLinkedString(a_parent.parent.parent, lstring.Source.ParameterShortName);
			comment = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ParameterComment);
			help = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ParameterHelp);
			unit = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ParameterUnit);
			Default = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ParameterDefault);
			dependencyDefault = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ParameterDefault);
			edit = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ParameterEdit);
			paramIndexDescription = string.Empty;

			dependencyParams = new CLinkCollection(a_parent.database);
			dataType = new CParameterDataType(this);
			referenceParam = new CLink(this.parent.parent.parent);
			persistence = PersistenceType.FALSE;
			persistentControllerIndex = -1;
			delayedTransfer = false;
			baseDataStorage = false;
			m_nDataAccessTime = 0;

			// Each controller entry starts as the enum's zero value, one per controller column
			// name of the parent.
			controllerColumns.AddRange(new ControllerColumnType[m_parent.controllerColumnNames.Count]);
			mappingColumns.AddRange(Enumerable.Repeat<string>("", m_parent.mappingColumnNames.Count));

			consultation = Environment.UserName;
			aspects = string.Empty;

			// Each of the six hook descriptions starts from an empty function text.
			preRead = CFunctionDesc.getFunctionDesc("", a_parent.parent.parent._LANGUAGE, true, true);
			preEdit = CFunctionDesc.getFunctionDesc("", a_parent.parent.parent._LANGUAGE, true, true);
			preWrite = CFunctionDesc.getFunctionDesc("", a_parent.parent.parent._LANGUAGE, true, true);
			postRead = CFunctionDesc.getFunctionDesc("", a_parent.parent.parent._LANGUAGE, true, true);
			postEdit = CFunctionDesc.getFunctionDesc("", a_parent.parent.parent._LANGUAGE, true, true);
			postWrite = CFunctionDesc.getFunctionDesc("", a_parent.parent.parent._LANGUAGE, true, true);
		}

		/// <summary>
		/// copy constructor
		/// </summary>
		public CParameter(CParameterTable a_parent, CParameter a_ParameterToCopy)
		{
			// The copy stays attached to the table given here, not to the source's table, because
			// copyFrom does not touch m_parent.
			m_parent = a_parent;
			copyFrom(a_ParameterToCopy);
		}

		/// <summary>
		/// Overwrites this parameter with copies of the source's members. Text, range, class,
		/// state, conversion and hook objects are rebuilt through their copy constructors, and the
		/// lists are copied into new List instances, so adding to or removing from a list of one
		/// parameter does not change the other.
		/// </summary>
		public void copyFrom(CParameter a_ParameterToCopy)
		{
			id = a_ParameterToCopy.id;
			name = new CFunctionLinkedString(a_ParameterToCopy.name);
			deviceName = new lstring(a_ParameterToCopy.deviceName);
			shortName = new CLinkedString(a_ParameterToCopy.shortName);
			comment = new CFunctionLinkedString(a_ParameterToCopy.comment);
			help = new CFunctionLinkedString(a_ParameterToCopy.help);
			unit = new CFunctionLinkedString(a_ParameterToCopy.unit);

			Default = new CFunctionLinkedString(a_ParameterToCopy.Default);
			dependencyDefault = new CFunctionLinkedString(a_ParameterToCopy.dependencyDefault);

			// Class, range, dependencyRange, state and conversion are built with this as owner so
			// they refer to the copy, not to the source parameter.
			Class = new CClass(this, a_ParameterToCopy.Class);
			range = new CRange(this, a_ParameterToCopy.range);
			dependencyRange = new CRange(this, a_ParameterToCopy.dependencyRange);
			edit = new CFunctionLinkedString(a_ParameterToCopy.edit);
			state = new CState(this, a_ParameterToCopy.state);
			conversion = new CConversion(this, a_ParameterToCopy.conversion);

			preRead = new CFunctionDesc(a_ParameterToCopy.preRead);
			preEdit = new CFunctionDesc(a_ParameterToCopy.preEdit);
			preWrite = new CFunctionDesc(a_ParameterToCopy.preWrite);
			postRead = new CFunctionDesc(a_ParameterToCopy.postRead);
			postEdit = new CFunctionDesc(a_ParameterToCopy.postEdit);
			postWrite = new CFunctionDesc(a_ParameterToCopy.postWrite);

			paramIndexDescription = a_ParameterToCopy.paramIndexDescription;

			// A new collection is filled with a new CLink per source link, so the copy does not
			// share the source's collection object.
			dependencyParams = new CLinkCollection(a_ParameterToCopy.database);

			foreach (CLink link in a_ParameterToCopy.dependencyParams)
			{
				dependencyParams.Add(new CLink(link));
			}

			dataType = new CParameterDataType(a_ParameterToCopy.dataType);

			referenceParam = new CLink(a_ParameterToCopy.referenceParam);
			persistence = a_ParameterToCopy.persistence;
			persistentControllerIndex = a_ParameterToCopy.persistentControllerIndex;
			m_nDataAccessTime = a_ParameterToCopy.m_nDataAccessTime;
			baseDataStorage = a_ParameterToCopy.baseDataStorage;
			delayedTransfer = a_ParameterToCopy.delayedTransfer;

			controllerColumns = new List<ControllerColumnType>(a_ParameterToCopy.controllerColumns);
			mappingColumns = new List<string>(a_ParameterToCopy.mappingColumns);
			versionIncludeColumns = new List<bool>(a_ParameterToCopy.versionIncludeColumns);
			consultation = a_ParameterToCopy.consultation;
			aspects = a_ParameterToCopy.aspects;
			otherColumns = new List<string>(a_ParameterToCopy.otherColumns);
		}

		public IParameterTable parent { get { return m_parent; } }

		public int id {get;set;}
		public CFunctionLinkedString name { get; set; }
		public lstring deviceName { get; set; }
		public CLinkedString shortName { get; set; }
		public CFunctionLinkedString comment { get; set; }
		public CFunctionLinkedString help { get; set; }
		public CFunctionLinkedString unit { get; set; }
		public CFunctionLinkedString Default { get; set; }
		public CFunctionLinkedString dependencyDefault { get; set; }
		public CRange range { get; set; }
		public CRange dependencyRange { get; set; }
		public CClass Class {get;set;}
		public CFunctionLinkedString edit { get; set; }
		public CState state { get; set; }
		public CConversion conversion { get; set; }

		public CFunctionDesc preRead { get; set; }
		public CFunctionDesc preEdit { get; set; }
		public CFunctionDesc preWrite { get; set; }
		public CFunctionDesc postRead { get; set; }
		public CFunctionDesc postEdit { get; set; }
		public CFunctionDesc postWrite { get; set; }
		public CLinkCollection dependencyParams {get;set;}
		public CParameterDataType dataType { get; set; }
		public CLink referenceParam { get; set; }
		public PersistenceType persistence { get; set; }
		public bool delayedTransfer { get; set; }
		public bool baseDataStorage { get; set; }
		public int dataAccessTime { get { return m_nDataAccessTime; } set { m_nDataAccessTime = value; } }

		/// <summary>
		/// Returns the position of the name in the parent's controller column list, or -1 when it
		/// is absent.
		/// </summary>
		public int getControllerColumnIndex(string a_strControllerColumn)
		{
			return m_parent.controllerColumnNames.IndexOf(a_strControllerColumn);
		}

		/// <summary>
		/// Returns the position in the parent's mapping column list, or -1 when absent.
		/// </summary>
		public int getMappingColumnIndex(string a_strMappingColumn)
		{
			return m_parent.mappingColumnNames.IndexOf(a_strMappingColumn);
		}

		/// <summary>
		/// Returns the position in the parent's other column list, or -1 when absent.
		/// </summary>
		public int getOtherColumnIndex(string a_strOtherColumn)
		{
			return m_parent.otherColumnNames.IndexOf(a_strOtherColumn);
		}

		/// <summary>
		/// reads out a parameter from a trb row
		/// </summary>
		/// <param name="a_table"></param>
		/// <param name="a_nRowIndex"></param>
		/// <param name="a_LanguageTable"></param>
		public void readFromRow(CTurboDataTable a_table, int a_nRowIndex, CLanguageTable a_LanguageTable)
		{
			// Resets the fields to their defaults before parsing, so a column missing from the row
			// leaves the default and not a value from an earlier read.
			name = new CFunctionLinkedString(m_parent.parent.parent, lstring.Source.ParameterName);
			deviceName = new lstring(a_LanguageTable, lstring.Source.ParameterDeviceName);
			shortName = new CLinkedString(m_parent.parent.parent, lstring.Source.ParameterShortName);
			comment = new CFunctionLinkedString(m_parent.parent.parent, lstring.Source.ParameterComment);
			help = new CFunctionLinkedString(m_parent.parent.parent, lstring.Source.ParameterHelp);
			unit = new CFunctionLinkedString(m_parent.parent.parent, lstring.Source.ParameterUnit);
			Default = new CFunctionLinkedString(m_parent.parent.parent, lstring.Source.ParameterDefault);
			dependencyDefault = new CFunctionLinkedString(m_parent.parent.parent, lstring.Source.ParameterDefault);

			// Of the six hook descriptions only postEdit is reset here; preRead, preEdit,
			// preWrite, postRead and postWrite keep their earlier values unless the row has their
			// column.
			state = new CState(this);
			conversion = new CConversion(this);
			postEdit = CFunctionDesc.getFunctionDesc("", m_parent.parent.parent._LANGUAGE, true, true);

			// The other and mapping lists are refilled with null entries, not the empty strings
			// the constructor uses; a slot keeps null if the row has no column for it.
			otherColumns.Clear();
			otherColumns.AddRange(new string[m_parent.otherColumnNames.Count]);
			
			controllerColumns.Clear();
			controllerColumns.AddRange(new ControllerColumnType[m_parent.controllerColumnNames.Count]);

			mappingColumns.Clear();
			mappingColumns.AddRange(new string[m_parent.mappingColumnNames.Count]);
		
			// Emptied because the loop below appends one entry per VER_ column; without the clear
			// a second read would append after the old entries.
			versionIncludeColumns.Clear();
			dependencyParams.Clear();
			referenceParam = new CLink(this.parent.parent.parent);
			persistence = PersistenceType.FALSE;
			persistentControllerIndex = -1;
			delayedTransfer = false;
		    m_nDataAccessTime = 0;
			baseDataStorage = false;

			consultation = Environment.UserName;
			aspects = string.Empty;

			try
			{
				// A value with a 0x prefix is read as hexadecimal and also turns on hex saving for
				// the whole database; otherwise it is read as decimal. The unsigned value is cast
				// to int, so in the default unchecked context 0xFFFFFFFF becomes -1.
				string strID = a_table.getItem("ID", a_nRowIndex);
				if (strID.StartsWith("0x", StringComparison.Ordinal))
				{
					parent.parent.parent.saveWithHex = true;
					id = (int)Convert.ToUInt32(strID, 16);
				}
				else
				{
					id = (int)UInt32.Parse(strID);
				}
				// Class, Range, DependencyRange and Edit are parsed before the column loop, which
				// skips them; Class must already exist when the Conversion case passes it to
				// CConversion.
				Class = new CClass(this);
				Class.parse(a_table.getItem("Class", a_nRowIndex));
				range = new CRange(this);
				range.parse(a_table.getItem("Range", a_nRowIndex), a_LanguageTable);

				dependencyRange = new CRange(this);
				if (a_table.containsColumn("DependencyRange"))
				{
					dependencyRange.parse(a_table.getItem("DependencyRange", a_nRowIndex), a_LanguageTable);
				}
				edit = new CFunctionLinkedString(a_table.getItem("Edit", a_nRowIndex), a_LanguageTable, lstring.Source.ParameterEdit);

			    // ConfigParam and ChangeInfoParam are only recorded during the loop and applied as
			    // aspects after it, so an Aspects column that comes later in the row cannot
			    // overwrite them.
			    bool addConfigParam = false;
			    bool addChangeInfoParam = false;

				string[] rowTable = a_table.getRow(a_nRowIndex);
				for (int i = 0; i < rowTable.Length; i++)
				{
				    string columnName = a_table.getColumnName(i);
				    // Columns are sorted by name prefix first; any name starting with Controller,
				    // Mapping or VER_ never reaches the switch.
				    if (columnName.StartsWith("Controller", StringComparison.Ordinal))
				    {
				        // An empty cell keeps the reset value; otherwise the text is upper-cased
				        // and parsed as an enum name, and an unknown name throws and is reported
				        // by the catch below.
				        int nControllerColumnIndex = m_parent.controllerColumnNames.IndexOf(a_table.getColumnName(i));
				        if (!string.IsNullOrEmpty(rowTable[i]))
				        {
				            controllerColumns[nControllerColumnIndex] = (ControllerColumnType)Enum.Parse(typeof(ControllerColumnType), rowTable[i].ToUpperInvariant());
				        }
				    }
				    else if (columnName.StartsWith("Mapping", StringComparison.Ordinal))
				    {
				        int nMappingColumnIndex = m_parent.mappingColumnNames.IndexOf(a_table.getColumnName(i));
				        mappingColumns[nMappingColumnIndex] = rowTable[i];
				    }
				    else if (columnName.StartsWith("VER_", StringComparison.Ordinal))
				    {
				        // An empty version cell counts as included; any other text must be a valid
				        // bool, or parsing throws.
				        if (string.IsNullOrEmpty(rowTable[i]))
				        {
				            versionIncludeColumns.Add(true);
				        }
				        else
				        {
				            versionIncludeColumns.Add(bool.Parse(rowTable[i]));
				        }
				    }
				    else
				    {
				        // Cases that only break belong to columns that were read before the loop
				        // or are ignored here.
				        switch (columnName)
				        {
				            case "ID":
				                break; // ID already set

				            case "Class":
				            {
				                break; // Class already set
				            }

				            case "Type":
				            {
				                break;
				            }

				            case "State":
				            {
				                state = new CState(this, rowTable[i]);
				                break;
				            }

				            case "NameD":
				            {
				                break; // Name has already been set to the default value
				            }

				            case "Name":
				            {
				                name = new CFunctionLinkedString(rowTable[i], a_LanguageTable, lstring.Source.ParameterName);
				                break;
				            }

				            case "Range":
				            {
				                break; // Range already set
				            }

				            case "DeviceName":
				            {
				                deviceName = a_LanguageTable.getLString(rowTable[i], lstring.Source.ParameterDeviceName);
				                break;
				            }

				            case "Help":
				            {
				                help = new CFunctionLinkedString(rowTable[i], a_LanguageTable, lstring.Source.ParameterHelp);
				                break;
				            }

				            case "Comment":
				            {
				                comment = new CFunctionLinkedString(rowTable[i], a_LanguageTable, lstring.Source.ParameterComment);
				                break;
				            }

				            case "CommentD":
				            {
				                break; // Comment has already been set to the default value
				            }

				            case "ShortNameD":
				            {
				                break; // ShortName has already been set to the default value
				            }

				            case "ShortName":
				            {
				                shortName = new CLinkedString(rowTable[i], a_LanguageTable, lstring.Source.ParameterShortName);
				                break;
				            }

				            case "Conversion":
				            {
				                conversion = new CConversion(this, Class, rowTable[i], a_LanguageTable);
				                break;
				            }

				            case "Unit":
				            {
				                unit = new CFunctionLinkedString(rowTable[i], a_LanguageTable, lstring.Source.ParameterUnit);
				                break;
				            }

				            case "DeviceNameD":
				            {
				                break; // DeviceName has already been set to the default value
				            }

				            case "Edit":
				            {
				                break; // Edit description has already been set
				            }

				            case "UnitD":
				            {
				                break; // Unit has already been set to the default value
				            }

				            case "Persistence":
				            {
				                // An empty cell means FALSE. Otherwise the text may be
				                // persistence:controller, for example X:Name sets persistence from
				                // X and persistentControllerIndex to the position of Name among
				                // the controller columns, or -1 if Name is not among them.
				                if (string.IsNullOrEmpty(rowTable[i]))
				                {
				                    persistence = PersistenceType.FALSE;
				                }
				                else
				                {
				                    string strPersistence = rowTable[i];
				                    string strControllerParameter = "";
				                    if (strPersistence.Contains(":"))
				                    {
				                        // Only the first two pieces around the colons are used;
				                        // anything after a second colon is ignored.
				                        strControllerParameter = strPersistence.Split(':')[1];
				                        strPersistence = strPersistence.Split(':')[0];
				                    }
				                    persistence = (PersistenceType)Enum.Parse(typeof(PersistenceType), strPersistence.ToUpperInvariant());
				                    // The controller index is set only for a non-FALSE persistence
				                    // that names a controller; otherwise it stays -1 from the
				                    // reset.
				                    if (persistence != PersistenceType.FALSE
				                        && strControllerParameter != "")
				                    {
				                        persistentControllerIndex = getControllerColumnIndex(strControllerParameter);
				                    }
				                }
				                break;
				            }

				            case "ConfigParam":
				            {
				                // Compared case-insensitively with TRUE; any other text, including
				                // empty, counts as false. The same rule holds for ChangeInfoParam,
				                // BaseDataStorage and DelayedTransfer below.
				                string strConfigParamValue = rowTable[i].ToUpperInvariant();
				                addConfigParam = (strConfigParamValue.ToUpperInvariant() == "TRUE");
				                break;
				            }

				            case "Default":
				            {
				                Default = new CFunctionLinkedString(rowTable[i], a_LanguageTable, lstring.Source.ParameterDefault);
				                break;
				            }

				            case "PreRead":
				            {
				                preRead = CFunctionDesc.getFunctionDesc(rowTable[i], a_LanguageTable, true, true);
				                break;
				            }
				            case "PreEdit":
				            {
				                preEdit = CFunctionDesc.getFunctionDesc(rowTable[i], a_LanguageTable, true, true);
				                break;
				            }

				            case "Aspects":
				            {
				                aspects = rowTable[i];
				                break;
				            }

				            case "PreWrite":
				            {
				                preWrite = CFunctionDesc.getFunctionDesc(rowTable[i], a_LanguageTable, true, true);
				                break;
				            }

				            case "PostRead":
				            {
				                postRead = CFunctionDesc.getFunctionDesc(rowTable[i], a_LanguageTable, true, true);
				                break;
				            }

				            case "PostEdit":
				            {
				                postEdit = CFunctionDesc.getFunctionDesc(rowTable[i], a_LanguageTable, true, true);
				                break;
				            }

				            case "PostWrite":
				            {
				                postWrite = CFunctionDesc.getFunctionDesc(rowTable[i], a_LanguageTable, true, true);
				                break;
				            }

				            case "DataType":
				            {
				                // DataType is parsed into the existing object, which is not reset
				                // before the loop.
				                dataType.parse(rowTable[i]);
				                break;
				            }

				            case "DependencyDefault":
				            {
				                dependencyDefault = new CFunctionLinkedString(rowTable[i], a_LanguageTable, lstring.Source.ParameterDefault);
				                break;
				            }

				            case "DependencyRange":
				            {
				                break; // DependencyRange already set
				            }

				            case "ChangeInfoParam":
				            {
				                string strChangeInfoParam = rowTable[i].ToUpperInvariant();
				                addChangeInfoParam = (strChangeInfoParam.ToUpperInvariant() == "TRUE");
				                break;
				            }

				            case "BaseDataStorage":
				            {
				                string strBaseDataStorageValue = rowTable[i].ToUpperInvariant();
				                baseDataStorage = (strBaseDataStorageValue.ToUpperInvariant() == "TRUE");
				                break;
				            }

				            case "DelayedTransfer":
				            {
				                string strDelayedTransferValue = rowTable[i].ToUpperInvariant();
				                delayedTransfer = (strDelayedTransferValue.ToUpperInvariant() == "TRUE");
				                break;
				            }

				            case "ReferenceParam":
				            {
				                referenceParam.parse(rowTable[i], false, false);
				                break;
				            }

				            case "DataAccessTime":
				            {
				                m_nDataAccessTime = 0;
				                // TryParse writes 0 when the text is not an integer, so a bad
				                // value yields 0 rather than an error.
				                int.TryParse(rowTable[i], out m_nDataAccessTime);
				                break;
				            }

				            case "ParamIndexDescription":
				            {
				                paramIndexDescription = rowTable[i];
				                break;
				            }

				            case "DependencyParams":
				            {
				                // Parses into the collection that was cleared at the start,
				                // against the parent's database.
				                dependencyParams.parse(rowTable[i], parent.parent.parent, false);
				                break;
				            }

				            case "Consultation":
				            {
				                consultation = rowTable[i];
				                break;
				            }
				            default:
				            {
				                // Any column without a case is treated as an other column. A name
				                // not in the parent's other list gives index -1, and the indexer
				                // then throws, which the catch turns into a row error.
				                int nIndex = m_parent.otherColumnNames.IndexOf(a_table.getColumnName(i));
				                otherColumns[nIndex] = rowTable[i];
				                break;
				            }
				        }
				    }
				}

			    if (addConfigParam)
			    {
			        addAspect("CONFIG_PARAM");
			    }

			    if (addChangeInfoParam)
			    {
			        addAspect("CHANGE_INFO_PARAM");
			    }
			}
			catch (Exception a_exception)
			{
				// Only the inner message is kept, prefixed with the row's ID; if ID parsing itself
				// failed, id still holds its value from before the call.
				throw new Exception("Zeile ID:" + id + ": " + a_exception.Message);
			}
		}

		/// <summary>
		/// Adds one name to the comma-separated aspect string: nothing when already present, the
		/// bare name when the string is empty, else a comma and the name. The presence check is a
		/// substring match on the whole string, so a longer aspect name that contains the given one
		/// also counts as present.
		/// </summary>
		private void addAspect(string a_strAspectToAdd)
		{
			if (aspects.Contains(a_strAspectToAdd))
			{
				return;
			}
			else if (aspects == "")
			{
				aspects = a_strAspectToAdd;
			}
			else
			{
				aspects = aspects + ',' + a_strAspectToAdd;
			}
		}

		/// <summary>
		/// Splits the aspect string on commas and rebuilds it without the entries equal to the
		/// given name. For example, A,CONFIG_PARAM,B with CONFIG_PARAM removed becomes A,B.
		/// </summary>
		private void removeAspect(string a_strAspectToRemove)
		{
			string[] a_Aspects = aspects.Split(',');
			aspects = "";
			foreach (string strAspect in a_Aspects)
			{
				if (strAspect == a_strAspectToRemove)
				{
					continue;
				}
				else if (aspects != "")
				{				
					aspects = aspects + ',' + strAspect;
				}
				else
				{
					aspects = strAspect;
				}
			}
		}

		public bool changeInfoParam
		{
			// Substring test on the aspect string; setting the flag adds or removes the exact
			// aspect name.
			get { return aspects.Contains("CHANGE_INFO_PARAM"); }
			set
			{
				if (value)
				{
					addAspect("CHANGE_INFO_PARAM");
				}
				else
				{
					removeAspect("CHANGE_INFO_PARAM");
				}
			}
		}

		public bool configParam
		{
			// Substring test like changeInfoParam, so any aspect whose name contains CONFIG_PARAM
			// makes this true.
			get { return aspects.Contains("CONFIG_PARAM"); }
			set
			{
				if (value)
				{
					addAspect("CONFIG_PARAM");
				}
				else
				{
					removeAspect("CONFIG_PARAM");
				}
			}
		}

		public override string ToString()
		{
			// Delegates to the name, so the text shown is whatever the name object renders.
			return name.ToString();
		}

	    public bool isInDevice
	    {
	        get
	        {
	            // True when at least one controller column has any value other than NO_ACCESS;
	            // with no controller columns the result is false.
	            return controllerColumns.Exists(cct => (cct != ControllerColumnType.NO_ACCESS));
	        }
	    }

		public bool isIncludedInVersion(int a_nVersion)
		{
			// A version missing from the parent's versionIncludeIDs counts as included. Otherwise
			// the flag is read at the same position, which relies on the VER_ columns having been
			// read in the same order as versionIncludeIDs.
			int nIndex = m_parent.versionIncludeIDs.IndexOf(a_nVersion);
			if (nIndex < 0)
			{
				return true;
			}
			else
			{
				return versionIncludeColumns[nIndex];
			}
		}
	}
}
