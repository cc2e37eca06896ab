using System;

namespace IXRIRIO.TV4Interfaces
{

  /// <summary>
  /// The action which the user wants to take
  /// </summary>
  [Flags] // this enumeration represents a bit field!!! 
  public enum TTV4Action
  {
    /// <summary>
    /// Zero sets no bit, so OR-ing it into a value changes nothing and HasFlag(STATUS_NO) is always
    /// true; compare with == instead.
    /// </summary>
    STATUS_NO = 0,       // no action -> standard status
    STATUS_DEFAULT = 1,  // standard status; setting of the various status views 
    STATUS_DEVICE = 2,   // status from the device
    STATUS_MEMORYMODULE = 4,    // reading from the memorymodule
    /// <summary>
    /// Value 8 is also contained in STATUS_CONVERT_VERSION (9 = 8 | 1), so a bit test for
    /// STATUS_USER or STATUS_DEFAULT also matches a version conversion status.
    /// </summary>
    STATUS_USER = 8,     // the user wants to take further actions in the memorymodule

    // device part

    STATUS_CONVERT_VERSION = 9,   // special status of STATUS_DEVICE, the Dataset Version could be converted!
    STATUS_ONLINE = 16,			  // image of processor!

    /// <summary>
    /// Write flags use their own bits, so a write can be combined with the read status it started
    /// from.
    /// </summary>
    STATUS_DEVICE_WRITE = 32,	  // .. writing into the device
    STATUS_MEMORYMODULE_WRITE = 64,	 // .. writing into the memorymodule


    //action after reading from a file
    STATUS_FILE = 128,  // reading from file
    STATUS_ABORTED_ACTION = 256,
    STATUS_COMMUNICATION_CHANGED = 512
  }

  public delegate void WriteResultEventHandler(object a_Sender, IWriteItemEventArg a_EventArgs);


  /// <summary>
  /// return the result of a writing action
  /// </summary>
  /// <param name="a_nCount">which subitem is it</param>
  /// <param name="a_bError">true if an error occurred</param>
  /// <param name="a_strSIFActionName">name of the action</param>
  public delegate void progressDelegate(int a_nCount, bool a_bError, string a_strSIFActionName);


  /// <summary>
  /// this delegate is used after reading something, when the communication schould be disconnected!
  /// </summary>
  /// <param name="a_bSuccessful">if a_bSuccessful = true, than this action was successful! </param>
  public delegate void asyncCommunicationDelegate(bool a_bSuccessful, bool a_bVersionConverted, bool a_bAbortedByUser, bool a_bAbortedByOtherCommand, object a_tag);



  public delegate void WM_PrintDelegate(EventArgs a_Args, object a_sender);

  public delegate void WM_UpdateDelegate(EventArgs a_Args, object a_sender);

}
