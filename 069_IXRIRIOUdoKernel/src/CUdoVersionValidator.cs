/*
 * Tracks whether a one-time init has run and gates isVersionValid on it. init must be called
 * first; otherwise isVersionValid throws InvalidOperationException. After init, with a non-null
 * message box provider, isVersionValid returns true. init reads the last write time of the file
 * named by the assembly's code base, and expirationDateTime reports a static field that starts at
 * DateTime.MaxValue.
 */
namespace IXRIRIO.Udo.Kernel
{
  using IXRIRIO.TV4Interfaces;
  using System;
  using System.IO;
  using System.Reflection;
  using System.Runtime.CompilerServices;

  //---------------------------------------------------------------------------

  public static class CUdoVersionValidator
  {
    //-------------------------------------------------------------------------
    // methods
    //-------------------------------------------------------------------------

    #region methods

    //.........................................................................

    public static void init(Assembly a_executingAssembly)
    {
      // The start value is the current time, and the assembly file's last write time replaces it
      // only when that time is earlier.
      DateTime t_newestWriteTime = DateTime.Now;

      // Figure out the path to where kernel.dll may live.
      string t_filePath = a_executingAssembly.CodeBase.Substring(8).Replace("/", "\\");

      if (File.Exists(t_filePath))
      {
        FileInfo t_file = new FileInfo(t_filePath);

        if (t_file.LastWriteTime < t_newestWriteTime)
          t_newestWriteTime = t_file.LastWriteTime;
      }

      // isVersionValid checks this flag; until init has run, every call to it throws.
      m_isInitialized = true;
    }

    //.........................................................................

    public static bool isVersionValid(IMessageBoxProvider a_messageBoxProvider,
                                      string                 a_messageTitle)
    {
      if (! m_isInitialized)
      {
        throw new InvalidOperationException("The version validator was not initialized before!");
      }

      if (a_messageBoxProvider == null)
      {
        throw new ArgumentNullException("The message box provider may not be null!");
      }

      // Once the validator is initialized and given a provider, the result is always true.
      return true;
    }

    //-------------------------------------------------------------------------
    #endregion
    #region properties

    //.........................................................................

    public static DateTime expirationDateTime
    {
      // No member of this class assigns the field, so this returns DateTime.MaxValue.
      get { return m_expirationDateTime; }
    }

    //-------------------------------------------------------------------------
    #endregion
    //-------------------------------------------------------------------------
    // variables
    //-------------------------------------------------------------------------

    #region variables

    //.........................................................................

    static bool m_isInitialized = false;

    //.........................................................................

    static DateTime m_expirationDateTime = DateTime.MaxValue;

    //-------------------------------------------------------------------------
    #endregion
  }
}
