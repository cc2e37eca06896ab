/*
 * Holds one watched parameter as a flat record of nullable fields and moves it into and out of a
 * CTurboDataSet table named by TableName. Load reads the table's rows into a list. WriteToDataSet
 * appends one row and assigns the Id, using CreateOrGetTable to make sure the table and its
 * columns exist first. A null field means not set, so a fresh instance counts as empty and is
 * never written. Clone, IsEqual, the row in WriteToDataSet and the columns in CreateDataSetTable
 * each list the same properties, and the row and the columns must keep the same order.
 */
using System.ComponentModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

/// <summary>
/// The Tab= and Col= strings repeat TableName and the column names used in CreateDataSetTable, so
/// renaming a property or a column means keeping both in step.
/// </summary>
[Description("Tab=" + TableName)]
public class CWatchParameterInfo : ICloneable
{
	public const string TableName = "CWatchParameterInfo";

	#region Properties

	[Description("Col=Id")]
	public int Id { get; set; } = -1;

	[Description("Col=Name")]
	public string? Name { get; set; } = null;

	[Description("Col=ShortName")]
	public string? ShortName { get; set; } = null;

	[Description("Col=Unit")]
	public string? Unit { get; set; } = null;

	[Description("Col=Comment")]
	public string? Comment { get; set; } = null;

	[Description("Col=RawValue")]
	public string? RawValue { get; set; } = null;

	[Description("Col=ProcessedValue")]
	public string? ProcessedValue { get; set; } = null;

	[Description("Col=Range")]
	public string? Range { get; set; } = null;

	[Description("Col=MinValue")]
	public double? MinValue { get; set; } = null;

	[Description("Col=MaxValue")]
	public double? MaxValue { get; set; } = null;

	[Description("Col=DefaultRange")]
	public string? DefaultRange { get; set; } = null;

	[Description("Col=IconIndex")]
	public int? IconIndex { get; set; } = null;

	[Description("Col=IsAction")]
	public bool? IsAction { get; set; } = null;

	[Description("Col=IsCommunication")]
	public bool? IsCommunication { get; set; } = null;

	[Description("Col=IsExecuteable")]
	public bool? IsExecuteable { get; set; } = null;

	[Description("Col=KeepUnchangedByLoadingDefaultFlag")]
	public bool? KeepUnchangedByLoadingDefaultFlag { get; set; } = null;

	[Description("Col=IsInvalid")]
	public bool? IsInvalid { get; set; } = null;

	[Description("Col=LowerLimitActive")]
	public bool? LowerLimitActive { get; set; } = null;

	[Description("Col=UpperLimitActive")]
	public bool? UpperLimitActive { get; set; } = null;

	[Description("Col=IsModified")]
	public bool? IsModified { get; set; } = null;

	[Description("Col=HasInfo")]
	public bool? HasInfo { get; set; } = null;

	[Description("Col=IsDirect")]
	public bool? IsDirect { get; set; } = null;

	[Description("Col=HasStatus")]
	public bool? HasStatus { get; set; } = null;

	[Description("Col=HasCommunicationEntries")]
	public bool? HasCommunicationEntries { get; set; } = null;

	[Description("Col=IsDefaultValueConst")]
	public bool? IsDefaultValueConst { get; set; } = null;

	[Description("Col=DataSource")]
	public TParameterDataSource? DataSource { get; set; } = null;

	[Description("Col=ErrorMessage")]
	public string? ErrorMessage { get; set; } = null;

	[Description("Col=CommunicationItem")]
	public string? CommunicationItem { get; set; } = null;

	[Description("Col=IsVisible")]
	public bool? IsVisible { get; set; } = null;

	[Description("Col=IsReadable")]
	public bool? IsReadable { get; set; } = null;

	[Description("Col=IsWriteable")]
	public bool? IsWriteable { get; set; } = null;

	[Description("Col=IsLocked")]
	public bool? IsLocked { get; set; } = null;
	#endregion

	/// <summary>
	/// Creates a new instance with every property copied by assignment, so reference-typed values
	/// are shared rather than duplicated.
	/// </summary>
	public object Clone()
	{
		return new CWatchParameterInfo()
		{
			Id = Id,
			Name = Name,
			ShortName = ShortName,
			Unit = Unit,
			Comment = Comment,
			RawValue = RawValue,
			ProcessedValue = ProcessedValue,
			Range = Range,
			MinValue = MinValue,
			MaxValue = MaxValue,
			DefaultRange = DefaultRange,
			IconIndex = IconIndex,
			IsAction = IsAction,
			IsCommunication = IsCommunication,
			IsExecuteable = IsExecuteable,
			KeepUnchangedByLoadingDefaultFlag = KeepUnchangedByLoadingDefaultFlag,
			IsInvalid = IsInvalid,
			LowerLimitActive = LowerLimitActive,
			UpperLimitActive = UpperLimitActive,
			IsModified = IsModified,
			HasInfo = HasInfo,
			IsDirect = IsDirect,
			HasStatus = HasStatus,
			HasCommunicationEntries = HasCommunicationEntries,
			IsDefaultValueConst = IsDefaultValueConst,
			DataSource = DataSource,
			ErrorMessage = ErrorMessage,
			CommunicationItem = CommunicationItem,
			IsVisible = IsVisible,
			IsReadable = IsReadable,
			IsWriteable = IsWriteable,
			IsLocked = IsLocked
		};
	}

	/// <summary>
	/// Compares all properties, Id included, with !=. Strings compare by value, two nulls count as
	/// equal, and null against any value does not. A NaN in MinValue or MaxValue never equals
	/// itself, so such an object is unequal even to its own clone. Passing null throws a
	/// NullReferenceException at the first comparison.
	/// </summary>
	public bool IsEqual(CWatchParameterInfo a_ParameterInfo)
	{
		if (Id != a_ParameterInfo.Id)
		{
			return false;
		}
		if (Name != a_ParameterInfo.Name)
		{
			return false;
		}
		if (ShortName != a_ParameterInfo.ShortName)
		{
			return false;
		}
		if (Unit != a_ParameterInfo.Unit)
		{
			return false;
		}
		if (Comment != a_ParameterInfo.Comment)
		{
			return false;
		}
		if (RawValue != a_ParameterInfo.RawValue)
		{
			return false;
		}
		if (ProcessedValue != a_ParameterInfo.ProcessedValue)
		{
			return false;
		}
		if (Range != a_ParameterInfo.Range)
		{
			return false;
		}
		if (MinValue != a_ParameterInfo.MinValue)
		{
			return false;
		}
		if (MaxValue != a_ParameterInfo.MaxValue)
		{
			return false;
		}
		if (DefaultRange != a_ParameterInfo.DefaultRange)
		{
			return false;
		}
		if (IconIndex != a_ParameterInfo.IconIndex)
		{
			return false;
		}
		if (IsAction != a_ParameterInfo.IsAction)
		{
			return false;
		}
		if (IsCommunication != a_ParameterInfo.IsCommunication)
		{
			return false;
		}
		if (IsExecuteable != a_ParameterInfo.IsExecuteable)
		{
			return false;
		}
		if (KeepUnchangedByLoadingDefaultFlag != a_ParameterInfo.KeepUnchangedByLoadingDefaultFlag)
		{
			return false;
		}
		if (IsInvalid != a_ParameterInfo.IsInvalid)
		{
			return false;
		}
		if (LowerLimitActive != a_ParameterInfo.LowerLimitActive)
		{
			return false;
		}
		if (UpperLimitActive != a_ParameterInfo.UpperLimitActive)
		{
			return false;
		}
		if (IsModified != a_ParameterInfo.IsModified)
		{
			return false;
		}
		if (HasInfo != a_ParameterInfo.HasInfo)
		{
			return false;
		}
		if (IsDirect != a_ParameterInfo.IsDirect)
		{
			return false;
		}
		if (HasStatus != a_ParameterInfo.HasStatus)
		{
			return false;
		}
		if (HasCommunicationEntries != a_ParameterInfo.HasCommunicationEntries)
		{
			return false;
		}
		if (IsDefaultValueConst != a_ParameterInfo.IsDefaultValueConst)
		{
			return false;
		}
		if (DataSource != a_ParameterInfo.DataSource)
		{
			return false;
		}
		if (ErrorMessage != a_ParameterInfo.ErrorMessage)
		{
			return false;
		}
		if (CommunicationItem != a_ParameterInfo.CommunicationItem)
		{
			return false;
		}
		if (IsVisible != a_ParameterInfo.IsVisible)
		{
			return false;
		}
		if (IsReadable != a_ParameterInfo.IsReadable)
		{
			return false;
		}
		if (IsWriteable != a_ParameterInfo.IsWriteable)
		{
			return false;
		}
		if (IsLocked != a_ParameterInfo.IsLocked)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns an empty list when the table is missing or has no rows, so callers need no null
	/// check. Rows the helper fails to read are dropped, so list positions can differ from row
	/// indexes: if row 1 of 3 fails, rows 0 and 2 end up at positions 0 and 1.
	/// </summary>
	public static List<CWatchParameterInfo> Load(CTurboDataSet ds)
	{
		// The type pattern also rejects a null result from getTable.
		if (ds.getTable(TableName) is CTurboDataTable table && table.rowCount > 0)
		{
			List<CWatchParameterInfo> watchParameterInfoList = new();
			for (int i = 0; i < table.rowCount; i++)
			{
				CWatchParameterInfo watchParameterInfo = new();
				if (Utilities.CTurboDataSetHelper.ReadLineFromTurboDataTable(i, watchParameterInfo, table))
				{
					watchParameterInfoList.Add(watchParameterInfo);
				}
			}
			return watchParameterInfoList;
		}
		return new List<CWatchParameterInfo>();
	}

	public int WriteToDataSet(CTurboDataSet ds, int? id = null)
	{
		// empty object
		if (IsEqual(new CWatchParameterInfo()))
		{
			// An instance equal to a fresh one (Id -1, everything else null) is not written, and
			// no table is created for it. An Id other than -1 on its own is enough to make the
			// object non-empty.
			return -1;
		}
		var table = CreateOrGetTable(ds);
		// Without an explicit id, the Id becomes the current row count, which is the index the new
		// row will get: with 3 rows it becomes 3. This overwrites the object's own Id, which is
		// also the return value.
		Id = id ?? table.getRowCount();
		// Values must follow the column order of CreateDataSetTable. Null is written as "", so a
		// null string and an empty string give the same cell. Booleans become "True" or "False",
		// and numbers are formatted with the current culture.
		table.addRow([
			Id.ToString(),
			Name?.ToString() ?? "",
			ShortName?.ToString() ?? "",
			Unit?.ToString() ?? "",
			Comment?.ToString() ?? "",
			RawValue?.ToString() ?? "",
			ProcessedValue?.ToString() ?? "",
			Range?.ToString() ?? "",
			MinValue?.ToString() ?? "",
			MaxValue?.ToString() ?? "",
			DefaultRange?.ToString() ?? "",
			IconIndex?.ToString() ?? "",
			IsAction?.ToString() ?? "",
			IsCommunication?.ToString() ?? "",
			IsExecuteable?.ToString() ?? "",
			KeepUnchangedByLoadingDefaultFlag?.ToString() ?? "",
			IsInvalid?.ToString() ?? "",
			LowerLimitActive?.ToString() ?? "",
			UpperLimitActive?.ToString() ?? "",
			IsModified?.ToString() ?? "",
			HasInfo?.ToString() ?? "",
			IsDirect?.ToString() ?? "",
			HasStatus?.ToString() ?? "",
			HasCommunicationEntries?.ToString() ?? "",
			IsDefaultValueConst?.ToString() ?? "",
			DataSource?.ToString() ?? "",
			ErrorMessage?.ToString() ?? "",
			CommunicationItem?.ToString() ?? "",
			IsVisible?.ToString() ?? "",
			IsReadable?.ToString() ?? "",
			IsWriteable?.ToString() ?? "",
			IsLocked?.ToString() ?? "",
		]);
		return Id;
	}

	/// <summary>
	/// Builds a detached table with one column per property; adding it to a data set is left to
	/// CreateOrGetTable. The column order here is the order in which WriteToDataSet writes its
	/// values.
	/// </summary>
	public static CTurboDataTable CreateDataSetTable()
	{
		var table = new CTurboDataTable(TableName);
		table.addColumn("Id");
		table.addColumn("Name");
		table.addColumn("ShortName");
		table.addColumn("Unit");
		table.addColumn("Comment");
		table.addColumn("RawValue");
		table.addColumn("ProcessedValue");
		table.addColumn("Range");
		table.addColumn("MinValue");
		table.addColumn("MaxValue");
		table.addColumn("DefaultRange");
		table.addColumn("IconIndex");
		table.addColumn("IsAction");
		table.addColumn("IsCommunication");
		table.addColumn("IsExecuteable");
		table.addColumn("KeepUnchangedByLoadingDefaultFlag");
		table.addColumn("IsInvalid");
		table.addColumn("LowerLimitActive");
		table.addColumn("UpperLimitActive");
		table.addColumn("IsModified");
		table.addColumn("HasInfo");
		table.addColumn("IsDirect");
		table.addColumn("HasStatus");
		table.addColumn("HasCommunicationEntries");
		table.addColumn("IsDefaultValueConst");
		table.addColumn("DataSource");
		table.addColumn("ErrorMessage");
		table.addColumn("CommunicationItem");
		table.addColumn("IsVisible");
		table.addColumn("IsReadable");
		table.addColumn("IsWriteable");
		table.addColumn("IsLocked");
		return table;
	}

	public static CTurboDataTable CreateOrGetTable(CTurboDataSet ds)
	{
		CTurboDataTable table;
		// When the table is missing, the new one is added to the data set so that later calls and
		// Load find it under TableName.
		if (ds.getTable(TableName) == null)
		{
			table = CreateDataSetTable();
			ds.addTable(table);
		}
		else
		{
			table = ds.getTable(TableName);
		}
		return table;
	}
}
