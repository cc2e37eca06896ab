/*
 * Holds the declared storage type of one parameter and converts it between a text token such as
 * "STRING:20 FS" and the dataType, stringType and size fields. parse splits the token, sets the
 * matching enum value and, for numeric types, the byte size. ToString rebuilds a canonical
 * upper-case token from the same fields. Equality and hashing compare only those ToString tokens,
 * so the owning parameter plays no part in them, and any two undefined types are equal because
 * both print as an empty string. isFixedSize throws NotSupportedException for TYPE_NDEF.
 */
using System;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    public class CParameterDataType : CTroDBObject
    {
        /// <summary>
        /// Owning parameter, used only to reach the database.
        /// </summary>
        private CParameter m_parent;

        public enum DataType
        {
            TYPE_NDEF = 0, // Im SDC Editor: Typ muss noch defeniert werden !!!
            TYPE_BYTE = 1,
            TYPE_INT16 = 2,
            TYPE_INT32 = 3,
            TYPE_WORD = 4,
            TYPE_DWORD = 5,
            TYPE_FLOAT32 = 6,
            TYPE_STRING = 7,
            TYPE_BYTEARRAY = 8
        }

        public enum StringType
        {
            STRING_TYPE_FZ = 0, // feststehende Länge (nicht im SDC Editor anwählbar)
            STRING_TYPE_AZ = 1, // abschließende nullbyte
            STRING_TYPE_FS = 2, // feststehende Stringlänge
        }

        /// <summary>
        /// Walks four parent links up from the owning parameter, so every link in that chain must
        /// be set or this throws NullReferenceException.
        /// </summary>
        public override CTroDatabase database { get { return m_parent.parent.parent.parent; } }

        /// <summary>
        /// A new type is undefined and null-terminated by default, with size -1, which here always
        /// means that no length was given.
        /// </summary>
        public CParameterDataType(CParameter a_parent)
        {
            m_parent = a_parent;
            dataType = DataType.TYPE_NDEF;
            stringType = StringType.STRING_TYPE_AZ;
            size = -1;
        }

        /// <summary>
        /// Copies all four fields; the parent reference is shared with the source rather than
        /// cloned.
        /// </summary>
        public CParameterDataType( CParameterDataType a_typeToCopy )
        {
            m_parent = a_typeToCopy.m_parent;
            dataType = a_typeToCopy.dataType;
            stringType = a_typeToCopy.stringType;
            size = a_typeToCopy.size;
        }

        public DataType dataType { get; set; }
        public StringType stringType { get; set; }

        /// <summary>
        /// Byte count for the numeric types (1, 2 or 4), set by parse. For strings and byte arrays
        /// it is the declared length, or -1 when the token has none. Only parse and the
        /// constructors write it.
        /// </summary>
        public int size { get; private set; }

        /// <summary>
        /// Numeric types always count as fixed; strings and byte arrays count as fixed only when a
        /// length was given, e.g. "BYTEARRAY:16" is fixed and "BYTEARRAY" is not.
        /// </summary>
        public bool isFixedSize
        {
            get
            {
                switch (dataType)
                {
                    case DataType.TYPE_BYTE:
                    case DataType.TYPE_INT16:
                    case DataType.TYPE_INT32:
                    case DataType.TYPE_WORD:
                    case DataType.TYPE_DWORD:
                    case DataType.TYPE_FLOAT32:
                        return true;
                    case DataType.TYPE_STRING:
                    case DataType.TYPE_BYTEARRAY:
                        return (size >= 0);
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// Accepts tokens of the form KEYWORD[:LENGTH][ SUFFIX]. The keyword is matched
        /// case-insensitively, and any other keyword throws.
        /// </summary>
        public void parse(string a_strToken)
        {
            // A null or empty token only resets dataType to TYPE_NDEF; size and stringType keep
            // their previous values.
            if (string.IsNullOrEmpty(a_strToken))
                dataType = DataType.TYPE_NDEF;
            else
            {
                // The keyword is isolated by cutting first at ':' and then at ' ', so "STRING:20
                // FS" yields "string", while the full token stays in a_strToken for reading the
                // length and suffix.
                string strToken = a_strToken;
                if (strToken.Contains(":"))
                    strToken = strToken.Substring(0, strToken.IndexOf(':'));
                if (strToken.Contains(" "))
                    strToken = strToken.Substring(0, strToken.IndexOf(' '));

                switch (strToken.ToLowerInvariant())
                {
                    case "byte": size = 1; dataType = DataType.TYPE_BYTE; break;
                    case "int16": size = 2; dataType = DataType.TYPE_INT16; break;
                    case "int32": size = 4; dataType = DataType.TYPE_INT32; break;
                    case "word": size = 2; dataType = DataType.TYPE_WORD; break;
                    case "dword": size = 4; dataType = DataType.TYPE_DWORD; break;
                    case "float32": size = 4; dataType = DataType.TYPE_FLOAT32; break;
                    // The suffix is tested case-sensitively at the end of the full token and
                    // stripped before the length is read. Trace for "STRING:20 FS": FS matches,
                    // the token becomes "STRING:20 ", and int.Parse reads "20 " as 20 because
                    // trailing white space is allowed. With no suffix the type stays AZ.
                    case "string":
                        stringType = StringType.STRING_TYPE_AZ;
                        if (a_strToken.EndsWith("AZ", StringComparison.Ordinal))
                        {
                            stringType = StringType.STRING_TYPE_AZ;
                            a_strToken = a_strToken.Substring(0, a_strToken.Length - 2);
                        }
                        if (a_strToken.EndsWith("FZ", StringComparison.Ordinal))
                        {
                            stringType = StringType.STRING_TYPE_FZ;
                            a_strToken = a_strToken.Substring(0, a_strToken.Length - 2);
                        }
                        if (a_strToken.EndsWith("FS", StringComparison.Ordinal))
                        {
                            stringType = StringType.STRING_TYPE_FS;
                            a_strToken = a_strToken.Substring(0, a_strToken.Length - 2);
                        }
                        size = -1;
                        dataType = DataType.TYPE_STRING;
                        // Without ':' the length stays -1. A non-numeric length makes int.Parse
                        // throw FormatException.
                        if (a_strToken.Contains(":"))
                            size = int.Parse(a_strToken.Substring(a_strToken.IndexOf(':') + 1));
                        break;
                    case "bytearray":
                        size = -1;
                        dataType = DataType.TYPE_BYTEARRAY;
                        if (a_strToken.Contains(":"))
                            size = int.Parse(a_strToken.Substring(a_strToken.IndexOf(':') + 1));
                        break;
                    default:
                        // Unknown keywords end here, as does a token starting with ':' or ' ',
                        // because cutting it leaves an empty keyword.
                        throw new Exception("Unbekannter Datentyp:" + a_strToken);

                }

            }
        }

        /// <summary>
        /// Produces the canonical token that parse accepts back. A string always gets an explicit
        /// suffix, so "string" parsed and then printed becomes "STRING AZ". A byte array prints its
        /// length only when it is non-negative.
        /// </summary>
        public override string ToString()
        {
            switch (dataType)
            {
                case DataType.TYPE_NDEF:
                    return "";
                case DataType.TYPE_BYTE:
                    return "BYTE";
                case DataType.TYPE_INT16:
                    return "INT16";
                case DataType.TYPE_INT32:
                    return "INT32";
                case DataType.TYPE_WORD:
                    return "WORD";
                case DataType.TYPE_DWORD:
                    return "DWORD";
                case DataType.TYPE_FLOAT32:
                    return "FLOAT32";
                case DataType.TYPE_STRING:
                    {
                        string strType = "STRING";
                        if (size >= 0)
                            strType += ":" + size.ToString();
                        switch( stringType )
                        {
                            case StringType.STRING_TYPE_AZ:
                                strType += " AZ";
                                break;
                            case StringType.STRING_TYPE_FZ:
                                strType += " FZ";
                                break;
                            case StringType.STRING_TYPE_FS:
                                strType += " FS";
                                break;
                            default:
                                throw new NotSupportedException();
                        }
                        return strType;
                    }
                case DataType.TYPE_BYTEARRAY:
                    {
                        string strType = "BYTEARRAY";
                        if (size >= 0)
                            strType += ":" + size.ToString();
                        return strType;
                    }
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Hashes the same token that Equals compares, which keeps the two consistent.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Objects of any other type fall back to the base comparison.
            if ( obj is CParameterDataType )
            {
                CParameterDataType typeToCompare = (CParameterDataType)obj;
                return ( typeToCompare.ToString() == ToString() );
            }
            else
                return base.Equals(obj);
        }

    }
}
