using System;
using System.Linq;
using System.Diagnostics;

namespace IXRIRIO.Common
{
  /// <summary>
  /// A very simple type to define a progress-info through implementing <see cref="IProgressInfo"/>.
  /// </summary>
  [DebuggerDisplay("Progress: {progress}%, Message: {message}, Is Failed: {isFailed}")]
  public struct TProgressInfo: IProgressInfo
  {
    #region Constructors
    /// <summary>
    /// No message, not failed.
    /// </summary>
    public TProgressInfo(Int32 a_progress): this(a_progress, null, false) { }

    public TProgressInfo(Int32 a_progress, String a_message) : this(a_progress, a_message, false) { }

    /// <summary>
    /// Chaining to the default constructor assigns the auto-property backing fields, which the
    /// struct needs before the property setters can be used. Progress is stored as given and not
    /// clamped to 0..100.
    /// </summary>
    public TProgressInfo(Int32 a_progress, String a_message, Boolean a_isFailed)
      : this()
    {
      progress = a_progress;
      message = a_message;
      isFailed = a_isFailed;
    }
    #endregion Constructors

    #region IProgressInfo Members

    /// <summary>
    /// Gets a value indicating whether progress is failed.
    /// </summary>
    /// <value>
    ///   <c>true</c> if the progress failed message has been generated; otherwise, <c>false</c>.
    /// </value>
    public Boolean isFailed { get; private set; }

    /// <summary>
    /// Gets the optional progress message.
    /// </summary>
    /// <value>
    /// The progress message as a string or null if no message has been specified.
    /// </value>
    public String message { get; private set; }

    /// <summary>
    /// Gets the completion progress as an absolute percentage value in the range from 0 to 100.
    /// </summary>
    /// <value>
    /// The the completion progress as an absolute percentage value in the range from 0 to 100.
    /// </value>
    public Int32 progress { get; private set; }
    #endregion IProgressInfo Members
  }
}
