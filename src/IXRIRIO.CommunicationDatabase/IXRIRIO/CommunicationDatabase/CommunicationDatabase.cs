/*
 * Shared enums for parameter types and response-code classes, and the command contract a struct
 * reads its delays and command sizes from.
 */
using System;

namespace IXRIRIO.CommunicationDatabase
{
  public enum TParameterType
  {
    Void,
    BitCoded,
    Byte,
    SByte,
    Int16,
    Int32,
    UInt16,
    UInt32,
    Float32,
    Float64,
    ASCIIString,
    UTF8String,
    PackedAsciiString,
    ByteArray,
  }

  /// <summary>
  /// Binary files store the class as a byte, so member order fixes the saved values.
  /// </summary>
  public enum TResponseCodeClass
  {
    OK,
    ERROR,
  }

  public interface ICommunicationCommand
  {
    string id { set; get; }
    bool isReadable { set; get; }
    bool isWriteable { set; get; }
    int readDelay { set; get; }
    int readCommandSize { get; }
    int writeDelay { set; get; }
    int writeCommandSize { get; }
  }
}
