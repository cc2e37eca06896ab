/*
 * Describes a parameter's class: its kind, a string length for STRING, and an array dimension with
 * the ID step between slots. parse reads text of the form TYPE{dimension,idInc} and ToString
 * writes it back, while the copy constructor attaches a copy of the settings to another parameter.
 * database is reached through four levels of parent links from the owning parameter.
 */
using System;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    public class CClass : CTroDBObject
    {
        public IParameter parent { get; set; }  // two-way reference because CParameter is never created before it is added in CParameterTable

        public override CTroDatabase database
        {
            get { return parent.parent.parent.parent; }
        }

        public enum CLASSES
        {
            VALUE, STRING, COMBOBOX, TOGGLE, ACTION
        }
        public CClass.CLASSES classtype { get; set; }
        public int stringLength { get; set; }
        /// <summary>
        /// Number of array slots; 1 means a plain parameter.
        /// </summary>
        public int dimension { get; set; } = 1;
        /// <summary>
        /// ID distance between slots; CAbsolutObjectParameter adds dimensionIndex times this value
        /// to the ID.
        /// </summary>
        public int dimensionIDInc { get; set; } = 1;

        public CClass(IParameter a_parent)
        {
            parent = a_parent;
        }

        public CClass(IParameter a_parent, CClass a_ClassToCopy)
        {
            parent = a_parent;
            classtype = a_ClassToCopy.classtype;
            stringLength = a_ClassToCopy.stringLength;
            dimension = a_ClassToCopy.dimension;
            dimensionIDInc = a_ClassToCopy.dimensionIDInc;
        }

        /// <summary>
        /// Example: "STRING[20]{4,16}" gives dimension 4, dimensionIDInc 16 and STRING with
        /// stringLength 20; "{3}" alone gives VALUE with dimension 3.
        /// </summary>
        public void parse(string a_strClasstype)
        {
            string strClasstype = a_strClasstype;
            // Resets come first, so text without braces returns the slot values to 1; if the type
            // is rejected later, these and stringLength are already overwritten.
            dimension = 1;
            dimensionIDInc = 1;
            if (strClasstype.Contains("{"))
            {
                int iBracketStart = strClasstype.IndexOf("{");
                int iBracketEnd = strClasstype.IndexOf("}");
                // With no closing brace IndexOf returns -1, the braces stay in the text and the
                // type check or the length parse then throws.
                if (iBracketStart < iBracketEnd)
                {
                    // Strip and read dimensions
                    string dimPart = strClasstype.Substring(iBracketStart + 1, iBracketEnd - iBracketStart - 1);
                    // int.Parse throws FormatException on non-numeric values; spaces around the
                    // numbers are accepted.
                    string[] dims = dimPart.Split(',');
                    // Read first value, which is always DimensionSize
                    dimension = int.Parse(dims[0]);
                    // Try to read second value, which is DimensionIDInc, and use if it exists
                    if (dims.Length > 1)
                    {
                        dimensionIDInc = int.Parse(dims[1]);
                    } else
                    {
                        dimensionIDInc = 1;
                    }
                    // Strip out bracket expression from classtype expression
                    strClasstype = strClasstype.Substring(0, iBracketStart);
                }
            }
            bool bErgolgreichErkannt = false;
            stringLength = 0;
            // An empty type left after stripping the braces counts as VALUE.
            if (strClasstype == "VALUE" || strClasstype == "")
            {
                bErgolgreichErkannt = true;
                classtype = CLASSES.VALUE;
            }
            if (strClasstype == "COMBOBOX")
            {
                bErgolgreichErkannt = true;
                classtype = CLASSES.COMBOBOX;
            }
            if (strClasstype == "TOGGLE")
            {
                bErgolgreichErkannt = true;
                classtype = CLASSES.TOGGLE;
            }
            if (strClasstype == "ACTION")
            {
                bErgolgreichErkannt = true;
                classtype = CLASSES.ACTION;
            }

            if (strClasstype.StartsWith("STRING["))
            {
                bErgolgreichErkannt = true;
                classtype = CLASSES.STRING;
                // "STRING[20]" is 10 characters long, so Substring(7, 2) yields "20"; uint.Parse
                // rejects negative lengths.
                stringLength = (int)uint.Parse(strClasstype.Substring(7, strClasstype.Length - 8));
            }

            if (!bErgolgreichErkannt)
                throw new Exception("CLASS muss immer angegeben werden. Erlaubt sind nur: VALUE,STRING[XX],COMBOBOX,TOGGLE,ACTION");
        }

        public override string ToString()
        {
            string retVal = "";
            switch (classtype)
            {
                case CLASSES.ACTION: retVal = "ACTION"; break;
                case CLASSES.COMBOBOX: retVal = "COMBOBOX"; break;
                case CLASSES.STRING: retVal = "STRING[" + stringLength + "]"; break;
                case CLASSES.TOGGLE: retVal = "TOGGLE"; break;
                case CLASSES.VALUE: retVal = "VALUE"; break;
                default:
                    throw new Exception("Unbekannter Wert für Class");
            }
            // dimensionIDInc is written only when dimension is above 1; for a single slot it is
            // omitted, and parsing the result sets it back to 1.
            if (dimension > 1)
            {
                retVal += "{" + dimension;
                if (dimensionIDInc > 1)
                {
                    retVal += "," + dimensionIDInc;
                }
                retVal += "}";
            }
            return retVal;
        }
    }
}
