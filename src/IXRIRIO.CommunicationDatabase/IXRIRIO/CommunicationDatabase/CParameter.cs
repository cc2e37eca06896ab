/*
 * Holds one typed value of a device command as an invariant-culture string, and moves it between
 * that string and the raw bytes of a message. The constructor that takes a type string runs
 * parseType to turn a descriptor such as "MOTOROLA_WORD" or "ASCII STRING:10 FZ" into type, size,
 * byte order, string handling and fixed-size flag, then init rejects invalid combinations;
 * typeToString builds such a descriptor back. setValueFromByteArray decodes the value at a bit
 * cursor and getByteArrayFromValue encodes it at one, and each advances the same ref cursor so
 * that callers can pass it through the command's parameters in order. For numeric types the stored
 * value differs from the wire value by the conversion factor, and every assignment of a
 * non-constant value recomputes the size of variable-length strings and byte arrays.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System;
using System.Text;
using System.Globalization;

namespace IXRIRIO.CommunicationDatabase
{
    [DebuggerDisplay("{id}, {this.type}, dummyValue={isDummyValue}, Structs:{structs.Count}, parameterValue={this.parameterValue}")]
    public class CParameter<TReadCommand, TWriteCommand> : ICloneable where TReadCommand : IReadWriteCommand<TReadCommand,TWriteCommand>,new()
                                                 where TWriteCommand:IReadWriteCommand<TReadCommand, TWriteCommand>,  new()
    {
        /// <summary>
        /// Upper-case hex digits indexed by nibble; ByteArray values are rendered two characters
        /// per byte, high nibble first.
        /// </summary>
        private static readonly char[] HEX_TABLE = new char[] {
            '0', '1', '2', '3', '4', '5', '6', '7',
            '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
        };

        /// <summary>
        /// Backing store for parameterValue; it stays null until the first assignment, and a
        /// constant parameter only accepts values equal to what it already holds here.
        /// </summary>
        private string m_strParameterValue;

        // ist der String erst aus einer Systeminformation angelegt worden?
        public bool isGenerated{ get; set;}
        /// <summary>
        /// Padding and termination of string types, taken from the AZ/FZ/FS suffix in parseType;
        /// strings without a suffix get NoZero.
        /// </summary>
        public TStringType stringType { get; set;}
        /// <summary>
        /// Intel or Motorola order of multi-byte numeric values; swichtByteOrder compares it with
        /// the host order before decoding and after encoding.
        /// </summary>
        public TByteOrder byteOrder { get; set;}
        public string nameD { get; set;}
        public bool isDummyValue { get; set;}
        /// <summary>
        /// When true, the parameterValue setter only accepts the value already stored and throws on
        /// any other, so the value must be assigned before this flag is set.
        /// </summary>
        public bool isConstParameter { get; set;}
        public string id { get; set; }
        /// <summary>
        /// Every constructor creates this list empty; Clone shares the same list instance with the
        /// copy.
        /// </summary>
        public List<CStruct<TReadCommand,TWriteCommand>> structs { get; set; }

        public TParameterType type{ get; set; }

        /// <summary>
        /// Length of the value in bits; the value is read through totalBits, totalBytes and bits,
        /// and the code rejects any non-bitcoded value whose bits part is non-zero, treating it as
        /// not a whole number of bytes.
        /// </summary>
        public TBitByteSize size { get; set; }
        /// <summary>
        /// True for all numeric types and for strings or byte arrays declared with a length; when
        /// false, updateParameterSize recalculates size from the current value.
        /// </summary>
        public bool isFixedSize { get; set; }

        /// <summary>
        /// Factor between wire value and stored value: stored = wire × conversion. Starts at 1 in
        /// every constructor, which leaves numbers unchanged apart from their formatting.
        /// </summary>
        public double conversion { get;set; }

        /// <summary>
        /// Gets or sets the current value of the parameter. For constant (fixed value)
        /// parameters this can have no other value and trying to do so raised an
        /// exception.
        /// </summary>
        /// <value>
        /// The current value of the parameter. Must have a inf numberformat.
        /// </value>
        public string parameterValue
        {
            get
            {
                return m_strParameterValue;
            }

            set
            {
                // A constant parameter accepts only a repeat of its current value and keeps it
                // unchanged; the size update below is skipped in that case.
                if( isConstParameter )
                {
                    if( m_strParameterValue != value )
                    {
                        throw new Exception( "Es wird ein anderer Wert als der Defaultwert einem konstanten Parameter zugewiesen. Falsch Antwort vom Gerät?" );
                    }
                }
                else
                {
                    // Stores the value unconverted; conversion is applied only through
                    // parameterCommunicationValue.
                    m_strParameterValue = value;

                    // Variablelänge berücksichtigen
                    updateParameterSize();
                }
            }
        }

        /// <summary>
        /// Gets or sets the parameter value formatted as a communication parameter value.
        /// </summary>
        /// <value>
        /// The parameter communication value.
        /// </value>
        /// <remarks> 
        /// If the parameter is a fixpoint type, conversion is applied.
        /// </remarks>
        public string parameterCommunicationValue
        {
            get
            {
                // Numeric types are divided by conversion on the way out. Example: conversion 0.5,
                // stored "62.5" becomes 125 and, being an integer type, is returned as "125".
                // Strings, byte arrays, void and a null value pass through unchanged.
                if(isConvertableType && parameterValue != null )
                { // Convert Measured Value to Communication Value
                    return convertValueToCommValue(parameterValue);
                }
                else
                {
                    return parameterValue;
                }
            }

            // Private, used by the decoders: a wire value is multiplied by conversion before it is
            // stored, so wire "125" with conversion 0.5 is stored as "62.5". Assignment goes
            // through parameterValue and is therefore subject to the constant check.
            private set
            {
                if( isConvertableType )
                { // Convert Communication Value to Measured Value
                    parameterValue = convertCommValueToValue( value );
                }
                else
                {
                    parameterValue = value;
                }
            }
        }

        /// <summary>
        /// True for every numeric type, BitCoded included; these are the types that get the
        /// conversion factor and have their byte order adjusted while encoding.
        /// </summary>
        private bool isConvertableType
        {
            get
            {
                if( type == TParameterType.ASCIIString )
                    return false;
                if( type == TParameterType.UTF8String )
                    return false;
                if( type == TParameterType.PackedAsciiString )
                    return false;
                if( type == TParameterType.ByteArray )
                    return false;
                if( type == TParameterType.Void )
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Whether the number of bytes read is known from size alone. Strings always count as
        /// variable here even when declared with a length, a ByteArray is fixed only when
        /// isFixedSize is set, and an unlisted type throws.
        /// </summary>
        public bool isReadFixedSize
        {
            get
            {
                switch( type )
                {
                    case TParameterType.Void:
                    case TParameterType.BitCoded:
                    case TParameterType.Byte:
                    case TParameterType.SByte:
                    case TParameterType.Int16:
                    case TParameterType.Int32:
                    case TParameterType.UInt16:
                    case TParameterType.UInt32:
                    case TParameterType.Float32:
                    case TParameterType.Float64:
                        return true;
                    case TParameterType.ASCIIString:
                    case TParameterType.UTF8String:
                    case TParameterType.PackedAsciiString:
                        return false;
                    case TParameterType.ByteArray:
                        if( isFixedSize )
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        throw new Exception( "Unbekannter Typ." );
                }
            }
        }

        /// <summary>
        /// Integer kinds, BitCoded included; they decide whether convertValueToCommValue accepts a
        /// "0x" value and rounds its result.
        /// </summary>
        private bool isIntegerType
        {
            get
            {
                switch( type )
                {
                    case TParameterType.BitCoded:
                    case TParameterType.Byte:
                    case TParameterType.SByte:
                    case TParameterType.Int16:
                    case TParameterType.Int32:
                    case TParameterType.UInt16:
                    case TParameterType.UInt32:
                        return true;
                    case TParameterType.Void:
                    case TParameterType.Float32:
                    case TParameterType.Float64:
                    case TParameterType.ASCIIString:
                    case TParameterType.UTF8String:
                    case TParameterType.PackedAsciiString:
                    case TParameterType.ByteArray:
                        return false;
                    default:
                        throw new Exception( "Unbekannter Typ." );
                }
            }
        }

        /// <summary>
        /// Leaves type, size and byte order at their defaults; the caller has to fill them before
        /// encoding or decoding.
        /// </summary>
        public CParameter()
        {
            structs = new List<CStruct<TReadCommand,TWriteCommand>>();

            isGenerated = false;
            conversion = 1;
        }

        /// <summary>
        /// Builds the parameter from a type descriptor; parseType and init can throw
        /// ArgumentException on unknown or inconsistent descriptors.
        /// </summary>
        public CParameter(string a_strID,string a_strType)
        {
            structs = new List<CStruct<TReadCommand,TWriteCommand>>();

            conversion = 1;
            isGenerated = false;

            init(a_strID, a_strType);
        }

        /// <summary>
        /// Takes every attribute directly without the checks of init; a_nSizeInBits is in bits, so
        /// a 4-byte string needs 32.
        /// </summary>
        public CParameter(string a_strID, TParameterType a_parameterType,
            TByteOrder a_byteOrder, TStringType a_stringType,
            int a_nSizeInBits, bool a_bIsFixedSize)
        {
            structs = new List<CStruct<TReadCommand, TWriteCommand>>();

            conversion = 1;
            isGenerated = false;

            id = a_strID;
            type = a_parameterType;
            byteOrder = a_byteOrder;
            stringType = a_stringType;
            size = a_nSizeInBits;
            isFixedSize = a_bIsFixedSize;
        }

        /// <summary>
        /// parseType must run first because the checks read the type, size and stringType it sets.
        /// </summary>
        private void init(string a_strID, string a_strType)
        {
            id = a_strID;
            parseType(a_strType);
            switch( type )
            {
                // parseType already sets size 0 for "void", so this check holds for any descriptor
                // that reached here.
                case TParameterType.Void:
                    // Groesse muesste eingentlich Null sein
                    if( size != 0 )
                    {
                        throw new ArgumentException( "Ein VOID kann keine Größe haben." );
                    }
                    break;
                case TParameterType.BitCoded:
                    // Accepts 1 to 7 bits, so "bitcoded:8" throws here although the bit-coded
                    // reader and writer handle up to 8 bits.
                    if( (size.totalBits>0) && (size.totalBits <= 7) )
                    {
                        break;
                    }
                    else
                    {
                        throw new ArgumentException( "Ein BitCoded darf nur 1-7 Bits haben." );
                    }
                case TParameterType.ASCIIString:
                case TParameterType.UTF8String:
                case TParameterType.PackedAsciiString:
                    switch( stringType )
                    {
                        // AZ strings may be either variable or fixed; the length of a variable one
                        // follows from the value.
                        case TStringType.AppendZero:
                            // Stringlänge wird bei der Eingabe noch bestimmt.
                            break;
                        case TStringType.None:
                            throw new ArgumentException( "Ein String muss immer einen Stringtype haben." );
                        // A NoZero string with a length is rejected: "asciistring:10" without a
                        // suffix throws, while "asciistring:10 fz" passes.
                        case TStringType.NoZero:
                            if( size > 0 )
                            {
                                throw new ArgumentException( "Es String mit fester Größe muss mit AZ,FZ oder FS angegeben werden." );
                            }
                            break;
                        // Padding needs a target length, so "asciistring fs" without ":n" throws.
                        case TStringType.FillWithZero:
                        case TStringType.FillWithSpaces:
                            if( size == 0 )
                            {
                                throw new ArgumentException( "Ein String mit FZ/FS (FillZero/FillSpaces) muss immer eine Größe haben." );
                            }
                            break;
                        default:
                            throw new Exception( "Unbekannter Stringtyp." );
                    }
                    break;
                case TParameterType.Byte:
                case TParameterType.SByte:
                case TParameterType.Int16:
                case TParameterType.Int32:
                case TParameterType.UInt16:
                case TParameterType.UInt32:
                case TParameterType.Float32:
                case TParameterType.Float64:
                case TParameterType.ByteArray:
                    break;
                default:
                    throw new Exception( "Unbekannter Typ." );
            }
        }

        /// <summary>
        /// Converts the CommValue to measured Value,
        /// e.g. applies correction.
        /// </summary>
        /// <param name="a_strCommValue">Communication value.</param>
        /// <returns>Value</returns>
        private string convertCommValueToValue(string a_strCommValue)
        {
            // Commas are turned into dots so either decimal separator parses; the "r" format gives
            // a text that parses back to the same double.
            double d=double.Parse(a_strCommValue.Replace(",","."),CultureInfo.InvariantCulture);
            var val= d * conversion;

            return val.ToString("r",CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts the Value to commValue,
        /// e.g. applies correction.
        /// </summary>
        /// <param name="a_strRawValue">Raw value.</param>
        /// <returns>CommValue</returns>
        private string convertValueToCommValue(string a_strRawValue)
        {
            // Hex input is only accepted for integer types; Convert.ToInt64 with base 16 takes the
            // "0x" prefix itself.
            if(a_strRawValue.StartsWith("0x",StringComparison.Ordinal) && isIntegerType)
            {
                Int64 bl=System.Convert.ToInt64(a_strRawValue,16);
                // Signed types read a hex value in the upper half of their bit range as two's
                // complement. Example Int16 with 16 bits: "0xFFFE" is 65534, which lies in
                // 32768..65535, so 65536 is subtracted and the result is -2.
                if( ( type == TParameterType.SByte || type == TParameterType.Int16 || type == TParameterType.Int32 )
                    && bl >= ( 1L << ( size.totalBits - 1 ) ) && bl < ( 1L << size.totalBits ) )
                {
                    bl -= ( 1L << size.totalBits );
                }
                var d2=bl/conversion;
                // Math.Round uses round-half-to-even, so a quotient of 2.5 gives 2 and 3.5 gives
                // 4.
                var d2_ =System.Math.Round(d2);
                return d2_.ToString("r",CultureInfo.InvariantCulture);
            }else{
                double d=double.Parse(a_strRawValue.Replace(",","."),CultureInfo.InvariantCulture);
                var d2=d/conversion;

                // Integer types are rounded to whole numbers: stored "5" with conversion 2 gives
                // 2.5, sent as "2". Float types keep the full quotient.
                if(isIntegerType)
                {
                    var d2_=System.Math.Round(d2);
                    return d2_.ToString("r",CultureInfo.InvariantCulture);
                }

                return d2.ToString("r",CultureInfo.InvariantCulture);

            }
        }

        private void parseType(string a_strType)
        {
            string strTypeOrg = a_strType;
            // Matching ignores case and outer spaces; the untouched text is kept only for the
            // error message.
            a_strType = a_strType.ToLowerInvariant().Trim();

            // Erst mal den String feststellen, da hier zuerst was abgeschnitten werden muss.
            stringType = TStringType.None;
            // The suffix checks run in this order and each tests the already shortened text, so
            // "asciistring:10 fz" loses "fz" and goes on as "asciistring:10".
            if( a_strType.EndsWith( "az", StringComparison.Ordinal ))
            {
                stringType = TStringType.AppendZero;
                a_strType = a_strType.Substring( 0, a_strType.Length-2 ).Trim();
            }
            if( a_strType.EndsWith( "fz", StringComparison.Ordinal ) )
            {
                stringType = TStringType.FillWithZero;
                a_strType = a_strType.Substring( 0, a_strType.Length-2 ).Trim();
            }
            if( a_strType.EndsWith( "fs", StringComparison.Ordinal ) )
            {
                stringType = TStringType.FillWithSpaces;
                a_strType = a_strType.Substring( 0, a_strType.Length-2 ).Trim();
            }

            // dann die optionalen Größenangaben bestimmen.
            int nSize = 0;
            bool bIsString;
            // The number after the colon is a byte count for strings and byte arrays and a bit
            // count for bitcoded; numeric types ignore it. A non-numeric value makes int.Parse
            // throw.
            if( a_strType.Contains( ":" ) )
            {
                int nPos = a_strType.IndexOf( ':' );
                nSize = int.Parse( a_strType.Substring( nPos + 1 ) );
                a_strType = a_strType.Substring( 0, nPos );
            }

            bIsString = false;

            // Removing underscores and spaces lets the typeToString forms "BIT_CODED" and "ASCII
            // STRING" match "bitcoded" and "asciistring".
            a_strType = a_strType.Replace( "_", "" );
            a_strType = a_strType.Replace( " ", "" );

            // Order matters: "dword" is replaced before "word", giving "uint4" rather than
            // "duint2", and "sbyte" before "byte", giving "int1" rather than "suint1". "bytearray"
            // thus becomes "uint1array".
            a_strType = a_strType.Replace( "dword", "uint4" );
            a_strType = a_strType.Replace( "word", "uint2" );
            a_strType = a_strType.Replace( "sbyte", "int1" );
            a_strType = a_strType.Replace( "byte", "uint1" );

            // Intel is the default; "motorola" anywhere in the text selects Motorola, and both
            // words are then cut out, so "intel_word" ends up as plain "uint2".
            byteOrder = TByteOrder.Intel;
            if( a_strType.Contains( "motorola" ) )
            {
                byteOrder = TByteOrder.Motorola;
            }
            a_strType = a_strType.Replace( "motorola", "" );
            a_strType = a_strType.Replace( "intel", "" );
            // Numeric types keep true; string and array cases below make it depend on whether a
            // length was given.
            isFixedSize = true; // wird weiter unten korrigiert.


            switch( a_strType )
            {
                case "void":
                    type = TParameterType.Void;
                    size = 0;
                    break;
                case "bitcoded":
                    type = TParameterType.BitCoded;
                    if( nSize > 0 )
                    {
                        size = nSize;
                    }
                    else
                    {
                        // A bitcoded descriptor without ":n" gets one bit.
                        size = 1;
                    }
                    break;
                case "uint1":
                case "uint8":
                    type = TParameterType.Byte;
                    size = (TBitByteSize) 8;
                    break;
                case "int1":
                case "int8":
                    type = TParameterType.SByte;
                    size = (TBitByteSize) 8;
                    break;
                case "uint2":
                case "uint16":
                    type = TParameterType.UInt16;
                    size = (TBitByteSize) 16;
                    break;
                case "int2":
                case "int16":
                    type = TParameterType.Int16;
                    size = (TBitByteSize) 16;
                    break;
                case "uint4":
                case "uint32":
                    type = TParameterType.UInt32;
                    size = (TBitByteSize) 32;
                    break;
                case "int4":
                case "int32":
                    type = TParameterType.Int32;
                    size = (TBitByteSize) 32;
                    break;
                case "float":
                    type = TParameterType.Float32;
                    size = (TBitByteSize) 32;
                    break;
                case "double":
                    type = TParameterType.Float64;
                    size = (TBitByteSize) 64;
                    break;
                case "asciistring":
                    type = TParameterType.ASCIIString;
                    // Byte count times 8: "asciistring:10" gives 80 bits; no count gives 0 bits
                    // and a variable size.
                    size = (TBitByteSize) (nSize * 8);
                    isFixedSize = (nSize != 0);
					
					bIsString = true;
                    break;
                case "utf8string":
                    type = TParameterType.UTF8String;
                    size = (TBitByteSize) (nSize * 8);
                    bIsString = true;
                    isFixedSize = (nSize != 0);
                    break;
                case "packedasciistring":
                    type = TParameterType.PackedAsciiString;
                    size = (TBitByteSize) (nSize * 8);
                    bIsString = true;
                    isFixedSize = (nSize != 0);
                    break;
                case "uint1array":
                    type = TParameterType.ByteArray;
                    size = (TBitByteSize) (nSize * 8);
                    bIsString = false;
                    isFixedSize = (nSize != 0);
                    break;
                default:
                    throw new ArgumentException( "Unbekannter type: "+strTypeOrg);
            }

            // Falls bisher noch kein Stringtype bestimmt wurde setze den ersten
            // Wert, der alle "komischen" Abhängigkeiten aufhebt.
            if( bIsString && (stringType == TStringType.None) )
            {
                stringType = TStringType.NoZero;
            }
        }

        /// <summary>
        /// Produces the descriptor form read by parseType. Examples: a Motorola UInt16 gives
        /// "MOTOROLA_WORD", a 10-byte FZ string "ASCII STRING:10 FZ", a 3-bit field "BIT_CODED:3",
        /// a 4-byte array "BYTEARRAY:4". Byte and SByte carry no byte-order prefix because they are
        /// a single byte.
        /// </summary>
        public string typeToString()
        {
            string strResult;
            bool bByteOrderAvailable = false;
            bool bIsString = false;

            switch( type )
            {
                case TParameterType.Void:
                    strResult = "VOID";
                    break;
                case TParameterType.BitCoded:
                    strResult = "BIT_CODED:" + size.totalBits;
                    break;
                case TParameterType.Byte:
                    strResult = "BYTE";
                    break;
                case TParameterType.SByte:
                    strResult = "SBYTE";
                    break;
                case TParameterType.Int16:
                    strResult = "INT2";
                    bByteOrderAvailable = true;
                    break;
                case TParameterType.UInt16:
                    strResult = "WORD";
                    bByteOrderAvailable = true;
                    break;
                case TParameterType.Int32:
                    strResult = "INT4";
                    bByteOrderAvailable = true;
                    break;
                case TParameterType.UInt32:
                    strResult = "DWORD";
                    bByteOrderAvailable = true;
                    break;
                case TParameterType.Float32:
                    strResult = "FLOAT";
                    bByteOrderAvailable = true;
                    break;
                case TParameterType.Float64:
                    strResult = "DOUBLE";
                    bByteOrderAvailable = true;
                    break;
                case TParameterType.ASCIIString:
                    strResult = "ASCII STRING";
                    bIsString = true;
                    break;
                case TParameterType.UTF8String:
                    strResult = "UTF8 STRING";
                    bIsString = true;
                    break;
                case TParameterType.PackedAsciiString:
                    strResult = "PACKEDASCII STRING";
                    bIsString = true;
                    break;
                case TParameterType.ByteArray:
                    strResult = "BYTEARRAY";
                    if( isFixedSize )
                    {
                        strResult += ":" + size.totalBytes;
                    }
                    break;
                default:
                    throw new Exception( "Unbekannter Typ." );
            }

            // Fixed strings print their byte count and suffix; variable strings print only an AZ
            // suffix, since other variable strings need none.
            if( bIsString )
            {
                if( isFixedSize )
                {
                    strResult += ":" + size.totalBytes;
                    switch( stringType )
                    {
                        case TStringType.NoZero:
                            break;
                        case TStringType.AppendZero:
                            strResult += " AZ";
                            break;
                        case TStringType.FillWithSpaces:
                            strResult += " FS";
                            break;
                        case TStringType.FillWithZero:
                            strResult += " FZ";
                            break;
                        default:
                            throw new Exception( "Unbekannter Stringtyp." );
                    }
                }
                else
                {
                    if( stringType == TStringType.AppendZero )
                    {
                        strResult += " AZ";
                    }
                }
            }

            // The byte-order word is placed in front of the whole text, after any size and suffix
            // are appended.
            if( bByteOrderAvailable )
            {
                if( byteOrder == TByteOrder.Intel )
                {
                    strResult = "INTEL_" + strResult;
                }
                else
                {
                    strResult = "MOTOROLA_" + strResult;
                }
            }

            return strResult;
        }

        public override int GetHashCode()
        {
            // The hash depends only on id, so id has to be set before the object goes into a
            // hashed collection, and must not change while it is there.
            return id.GetHashCode();
        }

        /// <summary>
        /// Takes values from given byte array of the received communication and interprets them
        /// as defined in the parameter.
        /// </summary>
        /// <param name="a_nCommandBytes">The byte array to parse. This array contains the receawiting
        /// bytes.</param>
        /// <param name="a_nBitPos">Bit position in the byte array to start parsing.</param>
        /// <param name="a_nLastBitPos">Highest possible bit position index. Used for limited parameters (NotLeft).</param>
        /// <param name="a_bAllowVariableSize">if set to <c>true</c> the read command is allowed to have a variable size.</param>
        /// <remarks>After parsing the bit position in the byte array is handled over to the next parameter.</remarks>
        public void setValueFromByteArray(
            byte[] a_nCommandBytes,
            ref int a_nBitPos,
            int a_nLastBitPos,
            bool a_bAllowVariableSize )
        {
            // Fixed-size values must end at or before a_nLastBitPos. Example: cursor 16 with an
            // Int32 needs bits up to 48; with a last position of 40 this throws. Variable-size
            // values skip this check and are limited by the slicing below.
            if( isReadFixedSize )
            {
                if( ( a_nBitPos + size.totalBits > a_nLastBitPos )
                    )
                {
                    throw new ArgumentException( "Not enought data in a_nCommandBytes" );
                }
            }
            // Bit fields may start anywhere inside a byte and are handled separately; every other
            // type must fill whole bytes and start on a byte boundary.
            if( type == TParameterType.BitCoded )
            {
                setValueFromByteArrayForBitCodedType( a_nCommandBytes, ref a_nBitPos);
                return;
            }
            else if( size.bits != 0)
            {
                throw new NotSupportedException( "Not bitcoded parameters must have a bitsize%8==0." );
            }

            if(( a_nBitPos%8 ) != 0 )
            {
                throw new NotSupportedException( "Not bitcoded parameters must start at the beginning of a byte.");
            }

            byte[] nParaBuffer;
            // Without variable reading, a variable value takes the size currently recorded, which
            // comes from updateParameterSize and the last assigned value.
            if( !a_bAllowVariableSize || isReadFixedSize )
            {
                nParaBuffer = new byte[size.totalBytes];
            }
            else// isVariableSize template parameter is true && type is variable size
            {
                // den Rest kürzen:
                int stateByteSize = ( a_nLastBitPos - a_nBitPos ) / 8;
                if( isFixedSize )
                {
                    if( stateByteSize > size.totalBytes )
                    {
                        stateByteSize = size.totalBytes;
                    }
                }
                nParaBuffer = new byte[stateByteSize];
            }

            // Copies the slice and moves the cursor past it, so the next parameter starts right
            // after this one.
            Array.Copy( a_nCommandBytes, ( a_nBitPos / 8 ), nParaBuffer, 0, nParaBuffer.Length );
            a_nBitPos = a_nBitPos + ( nParaBuffer.Length * 8 );

            switch( type )
            {
                case TParameterType.SByte:
                    // Casting to sbyte reads 0xFE as -2. Each decoded number goes through the
                    // parameterCommunicationValue setter and is multiplied by conversion before
                    // storing.
                    parameterCommunicationValue = (sbyte) nParaBuffer[0] + "";
                    break;
                case TParameterType.Byte:
                    parameterCommunicationValue = nParaBuffer[0] + "";
                    break;
                case TParameterType.Int16:
                    // The buffer holds one value, so reversing it turns Motorola bytes into the
                    // host's order before BitConverter reads them.
                    swichtByteOrder( nParaBuffer );
                    parameterCommunicationValue = BitConverter.ToInt16( nParaBuffer, 0 ) + "";
                    break;
                case TParameterType.UInt16:
                    swichtByteOrder( nParaBuffer );
                    parameterCommunicationValue = BitConverter.ToUInt16( nParaBuffer, 0 ) + "";
                    break;
                case TParameterType.Int32:
                    swichtByteOrder( nParaBuffer );
                    parameterCommunicationValue = BitConverter.ToInt32( nParaBuffer, 0 ) + "";
                    break;
                case TParameterType.UInt32:
                    swichtByteOrder( nParaBuffer );
                    parameterCommunicationValue = BitConverter.ToUInt32( nParaBuffer, 0 ) + "";
                    break;
                case TParameterType.Float32:
                    swichtByteOrder( nParaBuffer );
                    // The "r" format keeps the float exact when parsed back during encoding.
                    parameterCommunicationValue = BitConverter.ToSingle( nParaBuffer, 0 ).ToString("r",CultureInfo.InvariantCulture);
                    break;
                case TParameterType.Float64:
                    swichtByteOrder( nParaBuffer );
                    parameterCommunicationValue = BitConverter.ToDouble( nParaBuffer, 0 ).ToString("r",CultureInfo.InvariantCulture);
                    break;
                case TParameterType.ASCIIString:
                    parameterCommunicationValue = Encoding.ASCII.GetString( nParaBuffer, 0, nParaBuffer.Length );
                    // Cuts the text at the first NUL, which drops AZ terminators and FZ padding;
                    // FS spaces stay in place for ASCII and UTF-8.
                    if( parameterCommunicationValue.Contains( "\0" ) )
                    {
                        parameterCommunicationValue = parameterCommunicationValue.Substring(
                            0, parameterCommunicationValue.IndexOf( '\0' ) );
                    }
                    break;
                case TParameterType.UTF8String:
                    parameterCommunicationValue = Encoding.UTF8.GetString( nParaBuffer, 0, nParaBuffer.Length );
                    if( parameterCommunicationValue.Contains( "\0" ) )
                    {
                        parameterCommunicationValue = parameterCommunicationValue.Substring(
                            0, parameterCommunicationValue.IndexOf( '\0' ) );
                    }
                    break;
                case TParameterType.PackedAsciiString:
                    // Packed strings decode four characters per three bytes; only FS padding is
                    // trimmed here.
                    string strVal = pickPackedASCII( nParaBuffer, nParaBuffer.Length );
                    if( stringType == TStringType.FillWithSpaces )
                    {
                        strVal = strVal.TrimEnd( ' ' );
                    }
                    parameterCommunicationValue = strVal;
                    break;
                case TParameterType.ByteArray:
                    // Renders the bytes as hex text, e.g. 0x1F, 0xA0 becomes "1FA0", the form the
                    // encoder parses back.
                    var arrayAsString=new StringBuilder(nParaBuffer.Length*2);
                    foreach(var byteValue in nParaBuffer )
                    {
                        arrayAsString.Append(HEX_TABLE[byteValue>>4]);
                        arrayAsString.Append(HEX_TABLE[byteValue&0x0F]);
                    }
                    parameterCommunicationValue = arrayAsString.ToString();
                    break;
                case TParameterType.Void:
                    break;
                default:
                    throw new Exception( "Unknown parameter type." );
            }
        }

        /// <summary>
        /// Reads at most 8 bits, least significant bit first, possibly spanning two bytes. Example:
        /// cursor 13, 5 bits: bit offset 5 in byte 1, 3 bits from there and 2 from byte 2. With
        /// byte1 = 0xE0 and byte2 = 0x01 the result is 7 + (1 &lt;&lt; 3) = 15, and the cursor
        /// moves to 18.
        /// </summary>
        private void setValueFromByteArrayForBitCodedType(
            byte[] a_nCommandBytes, ref int a_nBitPos)
        {
            if( size.totalBits > 8 )
            {
                throw new NotSupportedException(
                    "Bitcoded parameters with more than 8 bits are not supported." );
            }

            int nBitPos = a_nBitPos & 7;
            int nBits1 = Math.Min( 8 - nBitPos, size.totalBits );
            int nBits2 = size.totalBits - nBits1;
            int nBytePos = a_nBitPos >> 3;

            int res = ( a_nCommandBytes[nBytePos] >> nBitPos ) & ( ( 1 << nBits1 ) - 1 );
            if( nBits2 > 0 )
            {
                res = res + ( ( ( a_nCommandBytes[nBytePos + 1] ) & ( ( 1 << nBits2 ) - 1 ) ) << nBits1 );
            }

            a_nBitPos = a_nBitPos + size.totalBits;
            parameterCommunicationValue = res + "";

        }

        /// <summary>
        /// Reverses in place when Intel (little-endian) does not match the host's order; this only
        /// makes sense for a buffer holding exactly one number.
        /// </summary>
        private void swichtByteOrder(byte[] a_nData)
        {
            bool bIsIntel = ( byteOrder == TByteOrder.Intel );
            if( bIsIntel != BitConverter.IsLittleEndian )
            {
                Array.Reverse( a_nData );
            }
        }

        /// <summary>
        /// Unpacks 6-bit codes, four per three bytes. Leftover bytes that do not make a full group
        /// are ignored, and empty input gives "".
        /// </summary>
        private string pickPackedASCII(byte[] a_pBuffer, int a_nLength)
        {
            StringBuilder strDest = new StringBuilder();

            a_nLength -= ( a_nLength % 3 );
            for( int i = 0; i < a_nLength - 2; i += 3 )
            {
                byte upper;
                upper = (byte) ( ( a_pBuffer[i] >> 2 ) & 0x3F );
                // Codes 0-31 become 64-95 and codes 32-63 stay as they are, giving characters from
                // space to underscore with no lower case. Example: bytes 0x82 0x08 0x20 yield code
                // 32 four times, i.e. four spaces.
                if( upper < 32 )
                {
                    upper += 64;
                }

                strDest.Append( (char)upper );

                upper = (byte) ( ( ( a_pBuffer[i] << 4 ) & 0x30 ) | ( ( a_pBuffer[i + 1] >> 4 ) & 0x0F ) );
                if( upper < 32 )
                {
                    upper += 64;
                }

                strDest.Append( (char)upper );

                upper = (byte) ( ( ( a_pBuffer[i + 1] << 2 ) & 0x3C ) | ( ( a_pBuffer[i + 2] >> 6 ) & 0x03 ) );
                if( upper < 32 )
                {
                    upper += 64;
                }

                strDest.Append( (char)upper );

                upper = (byte) ( ( a_pBuffer[i + 2] ) & 0x3F );
                if( upper < 32 )
                {
                    upper += 64;
                }

                strDest.Append( (char)upper );
            }

            return strDest.ToString();
        }

        /// <summary>
        /// Takes the value of then parameter and stores it into the given <paramref name="a_nCommandBytes"/> byte array.
        /// </summary>
        /// <param name="a_nCommandBytes">The byte array to store the parameters value in. This is the first step of building up
        /// a sin command.</param>
        /// <param name="a_nBitPos">Bit position to start inserting the parameters to.</param>
        /// <exception cref="System.NotSupportedException">
        /// Not bitcoded parameters must have a bitsize%8==0.
        /// or
        /// Not bitcoded parameters must start at the beginning of a byte.
        /// </exception>
        /// <exception cref="System.Exception">Unknown parameter type.
        /// or
        /// String value too long for this fixed size string.</exception>
        public void getByteArrayFromValue(byte[] a_nCommandBytes, ref int a_nBitPos)
        {
            // A missing value is replaced through the setter with "" for text and byte arrays and
            // with "0" for numbers, so this call can change the stored value and the recorded
            // size.
            if(parameterCommunicationValue == null)
            { // hier falsche Antwort bekommen, mal Notlösung verwenden
                if( (type == TParameterType.ASCIIString) || (type == TParameterType.ByteArray)
                    || (type == TParameterType.PackedAsciiString) || (type == TParameterType.UTF8String)
                  )
                    parameterCommunicationValue = "";
                else
                    parameterCommunicationValue = "0";
            }

            // The bit-field and alignment checks match those in setValueFromByteArray, so the read
            // and write layouts agree.
            if( type == TParameterType.BitCoded )
            {
                getByteArrayFromBitCodedValue( a_nCommandBytes, ref a_nBitPos );
                return;
            }
            else if( size.bits != 0 )
            {
                throw new NotSupportedException( "Not bitcoded parameters must have a bitsize%8==0." );
            }
            else if( ( a_nBitPos % 8 ) != 0 )
            {
                throw new NotSupportedException( "Not bitcoded parameters must start at the beginning of a byte." );
            }

            byte[] nParaBuffer;
            bool strValueAsHex = parameterCommunicationValue.StartsWith( "0x" ,StringComparison.Ordinal);

            switch( type )
            {
                case TParameterType.SByte:
                    nParaBuffer = new byte[1];
                    if( strValueAsHex )
                    {
                        nParaBuffer[0] = (byte)Convert.ToSByte( parameterCommunicationValue, 16 );
                    }
                    else
                    {
                        // A negative value keeps its two's-complement bits when cast to byte: -2
                        // is written as 0xFE.
                        nParaBuffer[0] = (byte)sbyte.Parse( parameterCommunicationValue );
                    }
                    break;
                case TParameterType.Byte:
                    nParaBuffer = new byte[1];
                    if( strValueAsHex )
                    {
                        nParaBuffer[0] = Convert.ToByte( parameterCommunicationValue, 16 );
                    }
                    else
                    {
                        nParaBuffer[0] = byte.Parse( parameterCommunicationValue );
                    }
                    break;
                case TParameterType.Int16:
                    if( strValueAsHex )
                    {
                        // BitConverter.GetBytes returns the host's order; the byte-order step
                        // after the switch rearranges it.
                        nParaBuffer = BitConverter.GetBytes( Convert.ToInt16( parameterCommunicationValue, 16 ) );
                    }
                    else
                    {
                        nParaBuffer = BitConverter.GetBytes( Int16.Parse( parameterCommunicationValue ) );
                    }
                    break;
                case TParameterType.Int32:
                    if( strValueAsHex )
                    {
                        nParaBuffer = BitConverter.GetBytes( Convert.ToInt32( parameterCommunicationValue, 16 ) );
                    }
                    else
                    {
                        nParaBuffer = BitConverter.GetBytes( Int32.Parse( parameterCommunicationValue ) );
                    }
                    break;
                case TParameterType.UInt16:
                    if( strValueAsHex )
                    {
                        nParaBuffer = BitConverter.GetBytes( Convert.ToUInt16( parameterCommunicationValue, 16 ) );
                    }
                    else
                    {
                        nParaBuffer = BitConverter.GetBytes( UInt16.Parse( parameterCommunicationValue ) );
                    }
                    break;
                case TParameterType.UInt32:
                    if( strValueAsHex )
                    {
                        nParaBuffer = BitConverter.GetBytes( Convert.ToUInt32( parameterCommunicationValue, 16 ) );
                    }
                    else
                    {
                        nParaBuffer = BitConverter.GetBytes( UInt32.Parse( parameterCommunicationValue ) );
                    }
                    break;
                case TParameterType.Float32:
                    nParaBuffer = BitConverter.GetBytes( Single.Parse( parameterCommunicationValue.Replace( ",", "." ), CultureInfo.InvariantCulture ) );
                    break;
                case TParameterType.Float64:
                    nParaBuffer = BitConverter.GetBytes( Double.Parse( parameterCommunicationValue.Replace( ",", "." ), CultureInfo.InvariantCulture ) );
                    break;
                case TParameterType.ASCIIString:
                case TParameterType.UTF8String:
                    Encoding encoding = Encoding.ASCII;
                    if( type == TParameterType.UTF8String )
                    {
                        encoding = Encoding.UTF8;
                    }

                    // A fixed string takes exactly size.totalBytes. AZ keeps one byte for the
                    // terminator: with 8 bytes, "ABCDEFG" fits, "ABCDEFGH" throws. The rest is
                    // filled with spaces for FS and zeros otherwise.
                    if( isFixedSize )
                    {
                        nParaBuffer = new byte[size.totalBytes];

                        int nMaxDataLen = nParaBuffer.Length;
                        if( stringType == TStringType.AppendZero )
                        {
                            nMaxDataLen--;
                        }
                        byte[] nCommandStringBytes = encoding.GetBytes( parameterCommunicationValue );

                        if( nCommandStringBytes.Length > nMaxDataLen )
                        {
                            throw new Exception( "String value too long for this fixed size string. Max:" + nMaxDataLen
                                + " Value: " + nCommandStringBytes.Length );
                        }

                        nCommandStringBytes.CopyTo( nParaBuffer, 0 );
                        for( int i = nCommandStringBytes.Length; i < nParaBuffer.Length; i++ )
                        {
                            if( stringType == TStringType.FillWithSpaces )
                            {
                                nParaBuffer[i] = (byte) ' ';
                            }
                            else
                            {
                                nParaBuffer[i] = 0;
                            }
                        }
                    }
                    else
                    {
                        // A variable string takes just its encoded bytes, plus a NUL for AZ.
                        if( stringType == TStringType.AppendZero )
                        {
                            nParaBuffer = encoding.GetBytes( parameterCommunicationValue + '\0' );
                        }
                        else
                        {
                            nParaBuffer = encoding.GetBytes( parameterCommunicationValue );
                        }
                    }
                    break;
                case TParameterType.PackedAsciiString:
                    string strValue = parameterCommunicationValue;
                    if( stringType == TStringType.FillWithSpaces )
                    {
                        // FS pads to the capacity of the fixed area, four characters per three
                        // bytes: 6 bytes hold 8 characters, so "ABC" gets 5 spaces and a longer
                        // value throws.
                        int nCharsLeft = size.totalBytes / 3 * 4 - strValue.Length;
                        if( nCharsLeft < 0 )
                        {
                            throw new Exception( "String value too long for this fixed size string." );
                        }
                        string strFill=new string(' ', nCharsLeft );
                        strValue += strFill;
                    }
                    // Rounds the character count up to whole groups: 8 characters need 6 bytes, 5
                    // characters also need 6 bytes.
                    nParaBuffer = new byte[( strValue.Length + 3 ) / 4 * 3];
                    putPackedASCII( strValue, nParaBuffer, 0, nParaBuffer.Length );
                    break;
                case TParameterType.ByteArray:
                    // A fixed array reads two hex digits per declared byte, so the text must have
                    // at least that many digits or Substring throws; a variable one takes length /
                    // 2 bytes and ignores an odd last digit.
                    if( isFixedSize )
                    {
                        nParaBuffer = new byte[size.totalBytes];
                    }
                    else
                    {
                        nParaBuffer = new byte[parameterCommunicationValue.Length / 2];
                    }

                    for( int i = 0; i < nParaBuffer.Length; i++ )
                    {
                        nParaBuffer[i] = Convert.ToByte( parameterCommunicationValue.Substring( i * 2, 2 ), 16 );
                    }
                    break;

                case TParameterType.Void:
                    // Void writes nothing and leaves the cursor where it was.
                    return; // kein Wert zu speichert
                default:
                    throw new Exception( "Unknown parameter type." );
            }

            // Reverses the buffer whenever the declared byte order differs from the host, and this
            // runs only for numeric types.
            if( isConvertableType )
            {
                swichtByteOrder( nParaBuffer );
            }
            // Writes at the cursor's byte offset; a_nCommandBytes must already be large enough to
            // take the value, or CopyTo throws.
            nParaBuffer.CopyTo( a_nCommandBytes, a_nBitPos / 8 );

            a_nBitPos = a_nBitPos + ( nParaBuffer.Length * 8 );

        }

        /// <summary>
        /// Writes a field of up to 8 bits and leaves the surrounding bits untouched, mirroring the
        /// bit-field reader. The value must lie in 0..2^n-1, e.g. 0-7 for 3 bits.
        /// </summary>
        private void getByteArrayFromBitCodedValue(
            byte[] a_nCommandBytes, ref int a_nBitPos)
        {
            if( size.totalBits > 8 )
            {
                throw new NotSupportedException(
                    "Bitcoded parameters with more than 8 bits are not supported." );
            }

            int nBitPos = a_nBitPos & 7;
            int nBits1 = Math.Min( 8 - nBitPos, size.totalBits );
            int nBits2 = size.totalBits - nBits1;
            int nBytePos = a_nBitPos >> 3;

            int nValue = int.Parse( parameterCommunicationValue );
            if( nValue < 0 || nValue >= ( 1 << size.totalBits ) )
            {
                throw new InvalidOperationException(
                    "The current value is out of range for this bitcoded parameter." );
            }

            // The mask keeps the bits below and above the field in the first byte. Example: cursor
            // 13, 5 bits, value 15: offset 5, 3 bits here, mask 0x1F; (15 << 5) & 255 = 0xE0 sets
            // the top three bits.
            int nMask1 = ( 1 << nBitPos ) - 1;
            int nMask2 = 255 - ( ( 1 << ( nBitPos + nBits1 ) ) - 1 );
            int nMask = nMask1 | nMask2;

            a_nCommandBytes[nBytePos] = (byte)(
                ( ( a_nCommandBytes[nBytePos] & nMask ) | ( nValue << nBitPos )
                ) & 255 );

            // The remaining high bits go into the low end of the next byte: 15 >> 3 = 1 under mask
            // 0xFC, giving back the 15 read in the reader's example.
            if( nBits2 > 0 )
            {
                nValue = nValue >> nBits1;

                nMask = 255 - ( ( 1 << nBits2 ) - 1 );

                a_nCommandBytes[nBytePos + 1] = (byte)(
                    ( a_nCommandBytes[nBytePos + 1] & nMask )
                    | nValue );
            }

            a_nBitPos = a_nBitPos + size.totalBits;
        }

        /// <summary>
        /// Puts the packed ASCII.
        /// ".
        /// </summary>
        /// <param name="a_strSrc">The a_str source.</param>
        /// <param name="a_pBuffer">The a_p buffer.</param>
        /// <param name="a_nSize">Size of the a_n.</param>
        private void putPackedASCII(string a_strSrc, byte[] a_pBuffer, int a_nOffset, int a_nSize)
        {
            // Each three-byte group is first filled with 0x82 0x08 0x20, which unpacks to four
            // spaces, so positions after the last character read back as spaces.
            for( int i = 0; i < a_nSize; i++ )
            {
                switch( i % 3 )
                {
                    case 0:
                        a_pBuffer[a_nOffset + i] = 0x82;
                        break;
                    case 1:
                        a_pBuffer[a_nOffset + i] = 0x08;
                        break;
                    case 2:
                        a_pBuffer[a_nOffset + i] = 0x20;
                        break;
                    default:
                        break;
                }
            }

            // Only the low six bits of each character are kept and lower-case letters would lose
            // their meaning: 'A' keeps code 0x01 and reads back as 'A', but 'a' would give the
            // code of '!'.
            a_strSrc = a_strSrc.ToUpperInvariant();

            int ns = a_strSrc.Length;
            int np = a_nOffset;
            int nsi = 0;

            // Each pass packs up to four characters into three bytes: the 1st into the top 6 bits
            // of byte 0, the 2nd split 2/4 over bytes 0 and 1, the 3rd split 4/2 over bytes 1 and
            // 2, the 4th into the low 6 bits of byte 2. It stops as soon as the characters run
            // out; the caller sizes the buffer to four characters per three bytes.
            for( int i = 0; i < a_nSize; i++ )
            {
                if( ns == 0 )
                {
                    return;
                }

                a_pBuffer[np] &= 0x03;
                a_pBuffer[np] |= (byte)( ( a_strSrc[nsi] & 0x3F ) << 2 );
                ns--;

                if( ns == 0 )
                {
                    return;
                }

                a_pBuffer[np] &= 0xFC;
                a_pBuffer[np] |= (byte)( ( a_strSrc[nsi + 1] & 0x30 ) >> 4 );
                a_pBuffer[np + 1] &= 0x0F;
                a_pBuffer[np + 1] |= (byte)( ( a_strSrc[nsi + 1] & 0x0F ) << 4 );
                ns--;

                if( ns == 0 )
                {
                    return;
                }

                a_pBuffer[np + 1] &= 0xF0;
                a_pBuffer[np + 1] |= (byte)( ( a_strSrc[nsi + 2] & 0x3C ) >> 2 );
                a_pBuffer[np + 2] &= 0x3F;
                a_pBuffer[np + 2] |= (byte)( ( a_strSrc[nsi + 2] & 0x3F ) << 6 );
                ns--;

                if( ns > 0 )
                {
                    a_pBuffer[np + 2] &= 0xC0;
                    a_pBuffer[np + 2] |= (byte)( a_strSrc[nsi + 3] & 0x3F );
                    ns--;
                }

                np += 3;
                nsi += 4;
            }
        }

        public Object Clone()
        {
            // A shallow copy: value strings are shared, and so is the structs list.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Only used for variable-size values. The byte count comes from the current value: ASCII
        /// one byte per character, UTF-8 by encoded length (e.g. "é" is 2), plus one for an AZ
        /// terminator; a byte array is half its hex digits; a packed string is 3 × ceil(length /
        /// 4). A null value gives 0, and any other type with isFixedSize false throws.
        /// </summary>
        internal void updateParameterSize()
        {
            if( !isFixedSize )
            {
                int nByteSize = 0;
                if( parameterCommunicationValue != null )
                {
                    switch( type )
                    {
                        case TParameterType.ASCIIString:
                            nByteSize = Encoding.ASCII.GetByteCount( parameterCommunicationValue );
                            if( stringType == TStringType.AppendZero ) nByteSize++;
                            break;
                        case TParameterType.UTF8String:
                            nByteSize = Encoding.UTF8.GetByteCount( parameterCommunicationValue );
                            if( stringType == TStringType.AppendZero ) nByteSize++;
                            break;
                        case TParameterType.ByteArray:
                            nByteSize = parameterCommunicationValue.Length/2;
                            break;
                        case TParameterType.PackedAsciiString:
                            nByteSize = 3*((parameterCommunicationValue.Length+3)/4);// Ceil(len(x)/4)*3
                            break;
                        default:
                            throw new InvalidOperationException();
                    }
                }
                size = new TBitByteSize(nByteSize * 8);
            }
        }
    }
}
