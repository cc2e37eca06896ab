/*
 * Carries the DTM's identity (versions, date, descriptor, name, vendor) and moves it between the
 * registry and a single string. loadFromRegistry reads the first main key that has an Information
 * subkey. ToString and parse are inverses of each other, writing and reading the six fields in one
 * fixed order joined by "|".
 */
namespace IXRIRIO.Udo.Kernel
{
  using System;
  using Microsoft.Win32;

  //---------------------------------------------------------------------------

  [Serializable]
  public class CUdoDtmInfo
  {
    //-------------------------------------------------------------------------
    // constants
    //-------------------------------------------------------------------------

    #region

    //.........................................................................

    const string SEPARATOR = "|";

    //-------------------------------------------------------------------------
    #endregion
    //-------------------------------------------------------------------------
    // constructors
    //-------------------------------------------------------------------------

    #region constructors

    //.........................................................................

    private CUdoDtmInfo()
    {
    }

    //-------------------------------------------------------------------------
    #endregion
    //-------------------------------------------------------------------------
    // properties (documentation see declaration)
    //-------------------------------------------------------------------------

    //.........................................................................

    public string date { get; private set; }

    //.........................................................................

    public string  descriptor { get; private set; }

    //.........................................................................

    public Version dtmVersion { get; private set; }

    //.........................................................................

    public Version fdtVersion { get; private set; }

    //.........................................................................

    public string name { get; private set; }

    //.........................................................................

    public string vendor { get; private set; }

    //-------------------------------------------------------------------------
    // methods (documentation see declaration)
    //-------------------------------------------------------------------------

    #region methods

    //.........................................................................

    public static CUdoDtmInfo loadFromRegistry(string[] a_strMainRegistryKey)
    {
      CUdoDtmInfo t_dtmInfo = null;

      // Keys are tried in the given order, and the first one with an Information subkey is
      // returned at once; later keys are not read.
      foreach(string t_path in a_strMainRegistryKey)
      {
        using (RegistryKey t_key = Registry.LocalMachine.OpenSubKey(System.IO.Path.Combine(t_path, "Information")))
        {
          if (t_key == null)
          {
            continue;
          }

          // Both versions go through the Version constructor, so a missing or malformed version
          // value throws instead of producing partial data.
          t_dtmInfo = new CUdoDtmInfo
          {
            dtmVersion = new Version((string)t_key.GetValue("DtmVersion")),
            fdtVersion = new Version((string)t_key.GetValue("FdtVersion")),
            date       = (string)t_key.GetValue("DtmDate"),
            descriptor = (string)t_key.GetValue("DtmDescriptor"),
            name       = (string)t_key.GetValue("DtmName"),
            vendor     = (string)t_key.GetValue("DtmVendor")
          };
          return t_dtmInfo;
        }
      }
      // Reached when no key had an Information subkey, including when the key array is empty.
      throw new Exception("Missing DTM registry information!");
    }

    //.........................................................................

    public static CUdoDtmInfo parse(string a_strSerializedString)
    {
      if (!string.IsNullOrEmpty(a_strSerializedString))
      {
        // The field order must match ToString: date, descriptor, DTM version, FDT version, name,
        // vendor. For example, "d|desc|1.2.3|2.0|N|V" yields dtmVersion 1.2.3 and fdtVersion 2.0.
        // A field containing "|" shifts every later field, and fewer than six parts throws
        // IndexOutOfRangeException.
        string[] t_data = a_strSerializedString.Split(new string[] { SEPARATOR }, StringSplitOptions.None);
        return new CUdoDtmInfo
        {
          date       = t_data[0],
          descriptor = t_data[1],
          dtmVersion = new Version(t_data[2]),
          fdtVersion = new Version(t_data[3]),
          name       = t_data[4],
          vendor     = t_data[5]
        };
      }

      // Null or empty input gives null rather than an exception.
      return null;
    }

    //.........................................................................

    public override string ToString()
    {
      // Versions are written through Version.ToString, which parse reads back with the Version
      // constructor.
      return date + SEPARATOR + descriptor + SEPARATOR + dtmVersion + SEPARATOR + fdtVersion + SEPARATOR + name + SEPARATOR + vendor;
    }

    //-------------------------------------------------------------------------
    #endregion
  }
}
