/*
 * Row models for TurboDataSet tables: each property is mapped to a column by its
 * TurboDataSetColumn attribute, TableName gives the table, and Load reads a data set into a typed
 * list through the statically imported LoadAsList helper. CMessageBoxModelData pairs each
 * checkable message box text with a nullable Check flag and a Do* property that turns that flag
 * into a plain bool. CReadParameterModel describes a named, typed entry of the "ReadParameters"
 * table.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using static IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.CTurboDataSetHelper2;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;

/// <summary>
/// Only Load and Clone contain logic; everything else is a column-mapped property.
/// </summary>
public class CMessageBoxModelData : CManagedTurboDataTable
{
    /// <summary>
    /// Id stays -1 until a value is assigned.
    /// </summary>
    [TurboDataSetColumn("Id", Required = true, Index = true)]
    public int Id { get; set; } = -1;
    
    [TurboDataSetColumn("LanguageCode", Required = true, Default = "all")]
    public string LanguageCode { get; set; }
    
    
    [TurboDataSetColumn("CheckTitle", Required = true, Default = false)]
    public bool? CheckTitle { get; set; }
    
    /// <summary>
    /// Null and false both give false, so a row whose flag was never set skips this check. The same
    /// rule applies to every Do* property below.
    /// </summary>
    public bool DoCheckTitle => CheckTitle != null && CheckTitle == true;

    [TurboDataSetColumn("Title", Required = true, Default = "")]
    public string Title { get; set; }

    
    [TurboDataSetColumn("CheckMainQuestionText", Required = true, Default = false)]
    public bool? CheckMainQuestionText { get; set; }
    
    public bool DoCheckMainQuestionText => CheckMainQuestionText != null && CheckMainQuestionText == true;
    
    [TurboDataSetColumn("MainQuestionText", Required = true, Default = "")]
    public string MainQuestionText { get; set; }

    
    [TurboDataSetColumn("CheckDescription", Required = true, Default = false)]
    public bool? CheckDescription { get; set; }
    
    public bool DoCheckDescription => CheckDescription != null && CheckDescription == true;
    
    [TurboDataSetColumn("Description", Required = true, Default = "")]
    public string Description { get; set; }
    
    
    
    [TurboDataSetColumn("CheckComboBoxButtons", Required = true, Default = false)]
    public bool? CheckComboBoxButtons { get; set; }
    
    public bool DoCheckComboBoxButtons => CheckComboBoxButtons != null && CheckComboBoxButtons == true;

    /// <summary>
    /// Nullable with a null default, so a row can leave the selected button and the pressed button
    /// unset.
    /// </summary>
    [TurboDataSetColumn("SelectedAvailableButton", Required = true, Default = null)]
    public ProviderMessageBoxButtons? SelectedAvailableButton { get; set; }
    
    
    [TurboDataSetColumn("PressedButton", Required = true, Default = null)]
    public ProviderMessageBoxResultEx? PressedButton { get; set; }


    
    public override string TableName => "CMessageBoxModelData";
    
    /// <summary>
    /// Passes the concrete row type to the generic Clone helper.
    /// </summary>
    public override object Clone()
    {
        return this.Clone<CMessageBoxModelData>();
    }

    /// <summary>
    /// Calls LoadAsList with this row type and returns its list.
    /// </summary>
    public static List<CMessageBoxModelData> Load(IXRIRIO.TurboDataSet.CTurboDataSet ds) {
        return LoadAsList<CMessageBoxModelData>(ds);
    }
}

public class CReadParameterModel : CManagedTurboDataTable
{
    [TurboDataSetColumn("Id", Required = true)]
    public int Id { get; set; } = -1;
    
    [TurboDataSetColumn("Name", Required = true, Default = "")]
    public string Name { get; set; }
    
    /// <summary>
    /// Type defaults to an invalid value (no member of TTreeItemTypes) rather than null.
    /// </summary>
    [TurboDataSetColumn("Type", Required = true, Default = (TTreeItemTypes)(-1))]
    public TTreeItemTypes? Type { get; set; }

    
    public override string TableName => "ReadParameters";
    
    public override object Clone()
    {
        return this.Clone<CReadParameterModel>();
    }

    public static List<CMessageBoxModelData> Load(IXRIRIO.TurboDataSet.CTurboDataSet ds) {
        return LoadAsList<CMessageBoxModelData>(ds);
    }

    /// <summary>
    /// A null Type prints as empty, e.g. Id 3, Name "Speed", Type null gives "3: Speed ()".
    /// </summary>
    public override string ToString()
    {
        return $"{Id}: {Name} ({Type})";
    }
}
