/*
 * Wraps a CErrorStatus built from the constructor arguments. Message and both ToString overloads
 * delegate to it, so the text is rebuilt on each read in the status's current language.
 */
using System;

namespace IXRIRIO.CommunicationUtils
{
  public class CGetLastErrorException : Exception
  {
    protected CErrorStatus m_errorStatus;

    /// <summary>
    /// Wird vom internen CommClasses-Code erzeugt.
    /// </summary>
    internal CGetLastErrorException(Object a_creator, int a_nNr)
    {
      // Callers outside this assembly cannot reach this numeric form because the constructor is
      // internal. The ID is looked up in the embedded Messages table only when text is requested.
      m_errorStatus = new CErrorStatus(a_creator, a_nNr);
    }
    public CGetLastErrorException(Object a_creator, string a_strMessage)
    {
      m_errorStatus = new CErrorStatus(a_creator, a_strMessage);
    }
    public CGetLastErrorException(Object a_creator, string[] a_strMessages, string[] a_strMessageLanguages)
    {
      m_errorStatus = new CErrorStatus(a_creator, a_strMessages, a_strMessageLanguages);
    }

    public CErrorStatus getError()
    {
      return m_errorStatus;
    }
    public override string ToString()
    {
      return m_errorStatus.ToString();
    }
    public string ToString(string a_strLanguage)
    {
      return m_errorStatus.ToString(a_strLanguage);
    }
    public override string Message
    {
      get { return m_errorStatus.ToString(); }
    }
  } // class CGetLastErrorException

}
