using System;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// The Conversion cell of a parameter.
    /// COMBOBOX/TOGGLE: the user table holding the values, "Table" or "Table(ValueColumn,NameColumn)"
    /// (the table name may also be a link or a call).
    /// VALUE: "format" or "format;factor" (printf-like format of the edit value, factor applied to
    /// the raw value), or a conversion call "=id(...)" (methods &lt;name&gt;ToProcessed/ToRaw).
    /// </summary>
    public class CConversion : CTroDBObject
    {
        public override CTroDatabase database => parent.parent.parent.parent;

        public IParameter parent { get; set; }

        public CFunctionLinkedString conversion { get; set; }

        public CLinkedString valueFormat { get; set; }

        public CFunctionLinkedString conversionFactor { get; set; }

        public bool tableLink { get; set; }

        public string valueColumnName { get; set; } = "Value";

        public string nameColumnName { get; set; } = "Name";

        public CConversion(IParameter a_parent)
        {
            parent = a_parent;
            CTroDatabase db = a_parent.parent.parent.parent;
            conversion = new CFunctionLinkedString(db, lstring.Source.ParameterConversion);
            valueFormat = new CLinkedString(db, lstring.Source.ParameterConversionValueFormat);
            conversionFactor = new CFunctionLinkedString(db, lstring.Source.ParameterConversion);
        }

        public CConversion(IParameter a_parent, CConversion a_ToCopy)
        {
            parent = a_parent;
            conversion = new CFunctionLinkedString(a_ToCopy.conversion);
            valueFormat = new CLinkedString(a_ToCopy.valueFormat);
            conversionFactor = new CFunctionLinkedString(a_ToCopy.conversionFactor);
            tableLink = a_ToCopy.tableLink;
            valueColumnName = a_ToCopy.valueColumnName;
            nameColumnName = a_ToCopy.nameColumnName;
        }

        public CConversion(IParameter a_parent, CClass a_class, string a_strToken, CLanguageTable a_LanguageTable) : this(a_parent)
        {
            string strToken = a_strToken ?? "";
            if (strToken.StartsWith("=", StringComparison.Ordinal))
            {
                conversion = new CFunctionLinkedString(strToken, a_LanguageTable, lstring.Source.ParameterConversion);
                return;
            }
            if (a_class.classtype == CClass.CLASSES.COMBOBOX || a_class.classtype == CClass.CLASSES.TOGGLE)
            {
                tableLink = true;
                int nBracket = strToken.IndexOf('(');
                if (nBracket > 0 && strToken.EndsWith(")", StringComparison.Ordinal))
                {
                    string[] columns = strToken.Substring(nBracket + 1, strToken.Length - nBracket - 2).Split(',');
                    if (columns.Length > 0 && columns[0].Trim() != "")
                        valueColumnName = columns[0].Trim();
                    if (columns.Length > 1 && columns[1].Trim() != "")
                        nameColumnName = columns[1].Trim();
                    strToken = strToken.Substring(0, nBracket);
                }
                conversion = new CFunctionLinkedString(strToken, a_LanguageTable, lstring.Source.ParameterConversion);
                return;
            }
            int nSplit = strToken.LastIndexOf(';');
            if (nSplit >= 0)
            {
                conversionFactor = new CFunctionLinkedString(strToken.Substring(nSplit + 1), a_LanguageTable, lstring.Source.ParameterConversion);
                strToken = strToken.Substring(0, nSplit);
            }
            valueFormat = new CLinkedString(strToken, a_LanguageTable, lstring.Source.ParameterConversionValueFormat);
        }

        public bool isEmpty
        {
            get
            {
                return conversion.ToString() == "" && valueFormat.ToString() == "" && conversionFactor.ToString() == "";
            }
        }

        public string saveTolken(CLanguageTable a_LanguageTable)
        {
            if (conversion.isFunction && !tableLink)
                return conversion.saveTolken(a_LanguageTable);
            if (tableLink)
            {
                string strRet = conversion.saveTolken(a_LanguageTable);
                if (valueColumnName != "Value" || nameColumnName != "Name")
                    strRet += "(" + valueColumnName + "," + nameColumnName + ")";
                return strRet;
            }
            string strFormat = valueFormat.saveTolken(a_LanguageTable);
            string strFactor = conversionFactor.saveTolken(a_LanguageTable);
            if (strFactor != "")
                strFormat += ";" + strFactor;
            return strFormat;
        }

        public override string ToString()
        {
            if (tableLink || conversion.isFunction)
                return conversion.ToString();
            string strFactor = conversionFactor.ToString();
            return valueFormat.ToString() + (strFactor != "" ? ";" + strFactor : "");
        }
    }
}
