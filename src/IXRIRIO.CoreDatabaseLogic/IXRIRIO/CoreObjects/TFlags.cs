using System;

namespace IXRIRIO.CoreObjects
{
  /// <summary>
  /// Kind of the item a tree node links to.
  /// </summary>
  public enum TTreeItemTypes
  {
    Directory = 0,
    Parameter = 1,
    Separator = 2
  }

  /// <summary>
  /// Parameter state bits. The values are the ones the database compiler writes into generated code
  /// ("m_defaultFlags=(TParameterFlags)104" = Visible|Read|Write).
  /// </summary>
  [Flags]
  public enum TParameterFlags
  {
    None = 0x00000000,
    Invalid = 0x00000001,
    Modified = 0x00000002,
    LowerLimit = 0x00000004,
    Visible = 0x00000008,
    Locked = 0x00000010,
    Read = 0x00000020,
    Write = 0x00000040,
    Status = 0x00000080,
    Execute = 0x00000100,
    UpperLimit = 0x00004000,
    Communication = 0x00040000,
    KeepUnchangedByLoadingDefault = 0x00080000,
    Action = 0x00800000,
    Info = 0x01000000,
    Direct = 0x02000000
  }

  /// <summary>
  /// Directory state bits, values as written by the database compiler ("(TDirectoryFlags)1128").
  /// </summary>
  [Flags]
  public enum TDirectoryFlags
  {
    None = 0,
    Visible = 8,
    Locked = 16,
    Read = 32,
    Write = 64,
    Individual = 1024
  }

  /// <summary>
  /// Tree node state bits (same bit places as the parameter and directory flags).
  /// </summary>
  [Flags]
  public enum TTreeItemFlags
  {
    None = 0,
    Visible = 8,
    Locked = 16,
    Read = 32,
    Write = 64
  }

  /// <summary>
  /// Separator state bits.
  /// </summary>
  [Flags]
  public enum TSeparatorFlags
  {
    None = 0,
    Visible = 8
  }

  /// <summary>
  /// How dependent parameters are resolved.
  /// </summary>
  [Flags]
  public enum TDependencyResolveFlags
  {
    None = 0,
    ParameterResolveOnly = 1,
    taskInSelfTask = 2
  }

  /// <summary>
  /// Character set of a string parameter (the compiler emits ASCII or UTF).
  /// </summary>
  public enum StringType
  {
    ASCII = 0,
    UTF = 1
  }

  /// <summary>
  /// Outcome of an action method.
  /// </summary>
  public enum TResult
  {
    OK = 0,
    Failure = 1,
    Delayed = 2
  }
}
