/*
 * Turns a named value of one of eight types into a self-describing byte record and back. encode
 * writes one type byte, one byte with the UTF-8 name length, the name bytes, then whatever
 * getBytes returns for the value. decode reads the same header and rebuilds the value from every
 * byte after the name. No payload size is stored, so the caller must pass decode exactly one
 * record.
 */
using System;
using IXRIRIO.allSbcModules;
using System.Text;
using System.Collections;

namespace IXRIRIO.SbcSELF
{
    public class CSELFDataNode : CDataNode
    {
        
        /// <summary>
        /// Each member's ordinal is the type byte on the wire, Byte being 0 and StringArray 7, so
        /// reordering members changes the format.
        /// </summary>
        private enum TType{Byte, Int16, Int32, String, ByteArray, Int16Array, Int32Array, StringArray }
        
        /// <summary>
        /// Leaves name and value unset; decode fills both from a buffer.
        /// </summary>
        public CSELFDataNode()
        {

        }

        /// <summary>
        /// Each typed constructor stores the value boxed as its exact runtime type, which is what
        /// encode's type switch keys on.
        /// </summary>
        public CSELFDataNode(string a_strName, byte a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }
        public CSELFDataNode(string a_strName, short a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }
        public CSELFDataNode(string a_strName, int a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }
        public CSELFDataNode(string a_strName, string a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }
        public CSELFDataNode(string a_strName, byte[] a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }
        public CSELFDataNode(string a_strName, short[] a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }
        public CSELFDataNode(string a_strName, int[] a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }
        public CSELFDataNode(string a_strName, string[] a_object)
        {
            m_strName = a_strName;
            m_object = a_object;
        }

        public override object encode()
        {
            CByteArray Buffer = new CByteArray();
            byte[] strName = Encoding.UTF8.GetBytes(m_strName);

            TType Type = TType.Byte;
            // Matches the runtime type's short name, so only the exact types the constructors take
            // pass; a long or a List of strings reaches default and throws.
            switch(m_object.GetType().Name)
            {
                case "Byte":
                    Type = TType.Byte; break;
                case "Int16":
                    Type = TType.Int16; break;
                case "Int32":
                    Type = TType.Int32; break;
                case "String":
                    Type = TType.String; break;
                case "Byte[]":
                    Type = TType.ByteArray; break;
                case "Int16[]":
                    Type = TType.Int16Array; break;
                case "Int32[]":
                    Type = TType.Int32Array; break;
                case "String[]":
                    Type = TType.StringArray; break;
                default: throw new Exception("Unbekannter Datentyp!");
            }

            Buffer.add((byte)Type);
            // The name length is counted in UTF-8 bytes, not characters: "Größe" has 5 characters
            // but writes 7.
            Buffer.add((byte)strName.Length);
            Buffer.add(strName);
            // The payload follows with no length prefix; its layout comes from getBytes and must
            // match what decode expects for the type.
            byte[] bData = (byte[])getBytes();
            Buffer.add(bData);

            return Buffer.getData();
        }

        /// <summary>
        /// Overwrites both name and value from one complete record; a buffer shorter than the
        /// header or the payload it claims throws on the array reads.
        /// </summary>
        public override void decode(object a_Object, Type a_Type)
        {
            byte[] Object = (byte[])a_Object;
            // A type byte above 7 casts to an undefined enum value, falls to default and throws.
            TType Type = (TType)Object[0];
            int nLength = Object[1];
            byte[] tmp = new byte[nLength];
            Array.Copy(Object, 2, tmp, 0, nLength);
            m_strName = Encoding.UTF8.GetString(tmp, 0, tmp.Length);

            // nIndex now points at the first payload byte, e.g. 5 for a 3-byte name.
            int nIndex = 2 + nLength;
            switch(Type)
            {
                case TType.Byte:
                    m_object = Object[nIndex];
                    break;
                case TType.Int16:
                {
                    // Low byte first: bytes 0x34, 0x12 give 0x1234 (4660).
                    short TempInt16 = (short)(Object[nIndex]);
                    TempInt16 += (short)(Object[nIndex+1] << 8);
                    m_object = TempInt16;
                    break;
                }
                case TType.Int32:
                {
                    // A top byte of 0x80 or more shifts into the sign bit, so FF FF FF FF gives
                    // -1.
                    int TempInt32 = (Object[nIndex]);
                    TempInt32 += (Object[nIndex+1] << 8);
                    TempInt32 += (Object[nIndex+2] << 16);
                    TempInt32 += (Object[nIndex+3] << 24);
                    m_object = TempInt32;
                    break;
                }
                case TType.String:
                    m_object = Encoding.UTF8.GetString(Object, nIndex, Object.Length-nIndex);
                    break;
                case TType.ByteArray:
                {
                    byte[] TempArray = new byte[Object.Length-nIndex];
                    Array.Copy(Object, nIndex, TempArray, 0, TempArray.Length);
                    m_object = TempArray;
                    break;
                }
                case TType.Int16Array:
                {
                    // The element count is the remaining length divided by 2, so 5 payload bytes
                    // give two shorts and the last byte is ignored.
                    short[] TempArray = new short[(Object.Length-nIndex)/2];
                    for(int i=0;i<TempArray.Length;++i)
                    {
                        TempArray[i] = Object[nIndex];
                        ++nIndex;
                        TempArray[i] += (short)(Object[nIndex] << 8);
                        ++nIndex;
                    }
                    m_object = TempArray;
                    break;
                }
                case TType.Int32Array:
                {
                    int[] TempArray = new int[(Object.Length-nIndex)/4];
                    for(int i=0;i<TempArray.Length;++i)
                    {
                        TempArray[i] = Object[nIndex];
                        ++nIndex;
                        TempArray[i] += (Object[nIndex] << 8);
                        ++nIndex;
                        TempArray[i] += (Object[nIndex] << 16);
                        ++nIndex;
                        TempArray[i] += (Object[nIndex] << 24);
                        ++nIndex;
                    }
                    m_object = TempArray;
                    break;
                }
                case TType.StringArray:
                {
                    // Each string is a 4-byte little-endian byte count followed by that many UTF-8
                    // bytes, repeated to the end; an empty payload gives an empty array.
                    ArrayList TempArray = new ArrayList();
                    while(nIndex < Object.Length)
                    {
                        int TempInt32 = (Object[nIndex]);
                        ++nIndex;
                        TempInt32 += (Object[nIndex] << 8);
                        ++nIndex;
                        TempInt32 += (Object[nIndex] << 16);
                        ++nIndex;
                        TempInt32 += (Object[nIndex] << 24);
                        ++nIndex;
                        TempArray.Add(Encoding.UTF8.GetString((byte[])Object, nIndex, TempInt32));
                        nIndex+=TempInt32;
                    }
                    // ToArray with typeof(string) yields string[], the same type the string-array
                    // constructor stores.
                    m_object = (string[])TempArray.ToArray(typeof(string));
                    break;
                }
                default: throw new Exception("Unbekannter Datentyp!");
            }

        }
    }
}
