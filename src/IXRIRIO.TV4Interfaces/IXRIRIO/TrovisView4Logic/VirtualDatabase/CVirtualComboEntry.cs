using System;
using System.Collections.Generic;

using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

// Unchanged text from TrovisView4Logic.cs (056). IApplicationRemoteControl (TV4Interfaces) names this type, so it
// lives in the contract assembly, which keeps TV4Interfaces free of TrovisView4Logic.
namespace IXRIRIO.TrovisView4Logic.VirtualDatabase
{
    /// <summary>
    /// One drop-down choice: the stored integer value, its display name and an icon index, where -1
    /// means no icon.
    /// </summary>
    public struct CVirtualComboEntry
    {
        public int Value { get; private set; }
        public string Name { get; private set; }
        public int Icon { get; private set; }

        public CVirtualComboEntry(int a_nValue, string a_strName, int a_nIcon)
            : this()
        {
            Value = a_nValue;
            Name = a_strName;
            Icon = a_nIcon;
        }

        /// <summary>
        /// Each row of the named table must hold at least three columns in the order Value, Name,
        /// Icon, the same order saveToDataSet writes. A missing table gives an empty list rather
        /// than an error.
        /// </summary>
        public static IList<CVirtualComboEntry> loadFromDataSet(CTurboDataSet a_Dataset,
                                                                string a_strComboOptionsTableName)
        {
            var options = new List<CVirtualComboEntry>();

            CTurboDataTable options_table = a_Dataset.getTable(a_strComboOptionsTableName);

            if (options_table == null)
            {
                return options;
            }

            options_table.foreachRowDo((strColumnNames) =>
                                       {
                                           int nValue;
                                           // A non-integer value aborts the whole load with a
                                           // FormatException; no partial list is returned.
                                           if (!int.TryParse(strColumnNames[0], out nValue))
                                           {
                                               throw new FormatException("Could not parse Column " +
                                                                         strColumnNames[0] + " for Table " +
                                                                         a_strComboOptionsTableName +
                                                                         " to type int");
                                           }

                                           string strName = strColumnNames[1];

                                           int nIcon;
                                           // An empty icon cell is allowed and maps to -1, so
                                           // tables written without icons still load.
                                           if (strColumnNames[2] == "")
                                           {
                                               nIcon = -1;
                                           }
                                           else if (!int.TryParse(strColumnNames[2], out nIcon))
                                           {
                                               throw new FormatException("Could not parse Column " +
                                                                         strColumnNames[2] + " for Table " +
                                                                         a_strComboOptionsTableName +
                                                                         " to type int");
                                           }

                                           options.Add(new CVirtualComboEntry(nValue, strName, nIcon));
                                       });

            return options;
        }
    }

}
