using System;
using System.Diagnostics;
using IXRIRIO.TurboDataSet;
using System.IO;
using System.Reflection;

namespace IXRIRIO.CommunicationUtils
{
	/// <summary>
	/// Fehler werden über "Fehlernummern" und eine interne "Fehler-XML"-Datenbank verwaltet.
	/// So können Fehlernummern/Fehlermeldungen einheitlich für alle Sprachen in der Fehlertabelle der XML-Datenbank geändert werden.
	/// Ist das Flag "UserVisible" in der XML Datenbank gesetzt änedert sich das geschilderte Fehlerverhalten dahingehend, dass die StackRow NICHT angezeigt wird.
	/// </summary>
	public class CErrorStatus
	{
		/// <summary>
		/// Runs once per process; if the embedded resource or the "Messages" table is missing, this
		/// throws and the type stays unusable.
		/// </summary>
		static CErrorStatus()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			Stream stream = assembly.GetManifestResourceStream("IXRIRIO.BaseDeviceCommunication.CommunicationUtils.Exceptions.xml");
			CTurboDataSet dataSet = new CTurboDataSet();
			dataSet.readXml(stream);
			stream.Close();
			m_errorTable = dataSet.getTable("Messages");
			// Sorted by ID so findRow can look messages up by number.
			m_errorTable.sort(m_errorTable.indexOfColumn("ID"));
		}

    // Die Fehlertabelle wird von allen Instanzen gemeinsam verwendet
    private static CTurboDataTable m_errorTable;

		// Fehlernummer falls gesetzt
		private int m_nLastError=(int)-1;

		// Stack-Trace zur Fehlerentstehung
		private StackTrace m_stackTrace;

		// benutzerdefinierte Fehlermeldung im aktuellen Kontext
		private string m_strErrorMessage;
		private string[] m_strErrorMessages;
		private string[] m_strErrorMessageLanguages;
		private string m_strLanguage="eng";

		// That guy or class created us
		private object m_creator;

		/// <summary>
		/// Numbered form: the text is taken from the embedded table when ToString is called, not
		/// now.
		/// </summary>
		public CErrorStatus(object a_creator, int a_nNr)
		{
			m_nLastError=a_nNr;
			m_strErrorMessage=null;
			m_strErrorMessages=null;
			m_strErrorMessageLanguages=null;
      m_creator=a_creator;

			// StackTrace erstellen
			m_stackTrace=new StackTrace();
		}

	    /// <summary>
	    /// Fixed-text form: the number stays -1 so ToString returns the text as is, with no stack
	    /// trace.
	    /// </summary>
	    public CErrorStatus(object a_creator, string a_strMessage) 
    	{
			m_strErrorMessage = a_strMessage;
			m_strErrorMessages = null;
			m_strErrorMessageLanguages = null;
			m_nLastError=-1;
			m_creator=a_creator;

			// StackTrace erstellen
			m_stackTrace=new StackTrace();
		}

		/// <summary>
		/// Parallel arrays: the message at index i is in the language at index i.
		/// </summary>
		public CErrorStatus(object a_creator, string[] a_strMessages, string[] a_strMessageLanguages) 
		{
			m_strErrorMessage = null;
			m_strErrorMessages = a_strMessages;
			m_strErrorMessageLanguages = a_strMessageLanguages;
			// Unequal lengths would let a language index point past the messages, so they are
			// rejected here.
			if(m_strErrorMessages.Length!=m_strErrorMessageLanguages.Length) throw new ArgumentException("Längen bei Exceptions stimmen nicht überein.");
			m_nLastError=-1;
      m_creator=a_creator;

			// StackTrace erstellen
			m_stackTrace=new StackTrace();
		}

		/// <summary>
		/// Fehler in String umwandeln um ihn an den User senden zu können.
		/// Besonderheit: Server muss die Sprache des Clients ermitteln und
		/// dann: ast.language = "XXX"; und dann ToString() benutzen !
		/// </summary>
		/// <returns>Fehlertext mit NL und Stack-Trace</returns>
		public override string ToString()
		{
			string strErr = "";
			// A negative number means no table lookup; only the supplied text or texts are used.
			if(m_nLastError<0)
			{
				if(m_strErrorMessage==null) 
				{
					if(m_strErrorMessages==null)
					{
						return "Unknown Error";
					}
					if(m_strErrorMessageLanguages==null)
					{
						return "Unknown Error";
					}
					// Language choice: the current language, then "eng", then the first entry.
					int nLang = -1;
					for(int i=0; i<m_strErrorMessageLanguages.Length; i++)
					{
						if(m_strErrorMessageLanguages[i]==m_strLanguage)
						{
							nLang = i;
							break;
						}
					}
					if(nLang<0)
					{
						for(int i=0; i<m_strErrorMessageLanguages.Length; i++)
						{
							if(m_strErrorMessageLanguages[i]=="eng")
							{
								nLang = i;
								break;
							}
						}
						if(nLang<0)
						{
							// With texts but none in "eng", index 0 is used; an empty array would
							// fail here.
							nLang=0;
						}
					}
					strErr = m_strErrorMessages[nLang];
				}
				else
				{
					strErr = m_strErrorMessage;
				}
			}
			else
			{
				// IDs are stored as strings, so the number is matched by its decimal text, e.g.
				// 1002 as "1002".
				string[] strFields = m_errorTable.findRow("ID",m_nLastError.ToString());
				if(strFields==null) 
					strErr = "Unknown error (not in embedded XML database). ID=" + m_nLastError;
				else
				{
					int nLang;
					if(m_errorTable.containsColumn(m_strLanguage))
						nLang = m_errorTable.indexOfColumn(m_strLanguage);
					else
					{
						if(m_errorTable.containsColumn("eng"))
							nLang = m_errorTable.indexOfColumn("eng");
						else
							nLang = 1; // Fallback
					}
					strErr = strFields[nLang];
					// "UserVisible" in XML-Tabelle gibt ein Flag an, ob im aktuellen Fehler die StackRow ausgegeben werden soll
					// -> kein StackTrace bei benutzersichtbaren Fehlern
					if(strFields[m_errorTable.indexOfColumn("UserVisible")] != "True")
					{
						strErr += ("\r\n" + m_stackTrace.ToString());
					}  
				}
			}
			return strErr;
		}

		/// <summary>
		/// Fehler in der angegebenen Sprache in String umwandeln.
		/// </summary>
		public string ToString(string a_strLanguage)
		{
			// Swaps the language only for this call and restores it after; this is not thread-safe
			// across concurrent callers on one instance.
			string strOldLanguage = m_strLanguage;
			m_strLanguage = a_strLanguage;
			string strErr = ToString();
			m_strLanguage = strOldLanguage;
			return strErr;
		}

		public System.Diagnostics.StackTrace stackTrace
		{
			get { return m_stackTrace; }
		}

		/// <summary>
		/// Client-Sprache einstellen.
		/// HINWEIS: static macht hier wenig Sinn, da es u.U. mehrere Clients gibt,
		/// die verschiedene Sprachen verwenden wollen.
		/// </summary>
		public string language
		{
			set { m_strLanguage = value; }
			get { return m_strLanguage; }
		}

		/// <summary>
		/// That guy or class created us.
		/// </summary>
		public object creator
		{
			get { return m_creator; }
		}
	} // class CErrorStatus
} // namespace IXRIRIO.CommunicationUtils
