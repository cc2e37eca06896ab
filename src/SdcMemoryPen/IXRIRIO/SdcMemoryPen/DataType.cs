/*
 * Numeric codes for the value encodings a parameter can use: bytes, signed and unsigned integers
 * and floats in Intel or Motorola byte order, text and raw byte arrays.
 */
namespace IXRIRIO.SdcMemoryPen
{
    public enum DataType
    {
        Byte = 1,
        Int16Intel = 2,
        Int32Intel = 3,
        Float32Intel = 4,
        Float64Intel = 5,
        Int16Motorola = 6,
        Int32Motorola = 7,
        Float32Motorola = 8,
        Float64Motorola = 9,
        UInt16Intel = 10,
        UInt32Intel = 11,
        UInt16Motorola = 12,
        UInt32Motorola = 13,
        SByte = 14,
        Text = 15,
        ByteArray = 16
    }
}
