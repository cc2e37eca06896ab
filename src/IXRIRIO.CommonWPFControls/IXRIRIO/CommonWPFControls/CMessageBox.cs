/*
 * Static message-box helper: the Show overloads all lead to one method that fills a CMessageBoxDlg
 * with text, caption, up to three button labels, a default button, an icon and an owner, shows it
 * modally and turns the pressed button into a MessageBoxResultEx. Standard button sets such as OK
 * or YesNo are first turned into localized labels, and the resulting ButtonN is mapped back to OK,
 * Yes, No or Cancel. A "do not show again" key lets an answer be remembered. The answers are
 * loaded lazily from an XML file under the user's application data folder into a static
 * dictionary, and a stored answer is returned without showing the dialog. A registry value can
 * turn on appending the caller's stack trace to the description.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.TurboDataSet;
using System;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Diagnostics;
using System.IO;

namespace IXRIRIO.CommonWPFControls
{
  public class CMessageBox
  {
    /// <summary>
    /// Read once in the static constructor; when true, addStackTrace appends a trace to every
    /// description.
    /// </summary>
    private static bool m_bStackTrace;
    /// <summary>
    /// Set before the file is read, so a failed load is not retried and the error box shown for it
    /// does not load again.
    /// </summary>
    private static bool m_bAnswersLoaded;
    /// <summary>
    /// Maps a not-show-again description text to the answer remembered for it; it is filled by
    /// loadAnswers and written out whole by saveAnswers.
    /// </summary>
    private static Dictionary<string, MessageBoxResultEx> m_globalMessageBoxAnswerDict;

    /// <summary>
    /// Tracing stays off unless HKCU\SOFTWARE\IXRIRIO AG exists and holds the value; the value is
    /// read as an int, and any nonzero number turns tracing on.
    /// </summary>
    static CMessageBox()
    {
      m_bStackTrace = false;
      m_bAnswersLoaded = false;
      m_globalMessageBoxAnswerDict = new Dictionary<string, MessageBoxResultEx>();
      RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\IXRIRIO AG");
      if (key != null)
      {
        object obj = key.GetValue("StackTrace_CommonWPFControlsMessageBox");
        if (obj != null)
          m_bStackTrace = (int)obj != 0;

        key.Close();
      }
    }

    /// <summary>
    /// The shorter overloads fill in the defaults: no description, a null caption (resolved later
    /// from the owner, the main window or the process), an OK button, no icon and Button1 as the
    /// default.
    /// </summary>
    public static MessageBoxResultEx Show(string a_strText)
    {
      return Show(a_strText, null, null, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static MessageBoxResultEx Show(string a_strText, string a_strCaption)
    {
      return Show(a_strText, null, a_strCaption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static MessageBoxResultEx Show(string a_strText, string a_strCaption, MessageBoxButtons a_buttons)
    {
      return Show(a_strText, null, a_strCaption, a_buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static MessageBoxResultEx Show(string a_strText, string a_strCaption, MessageBoxButtons a_buttons, MessageBoxIcon a_icon)
    {
      return Show(a_strText, null, a_strCaption, a_buttons, a_icon, MessageBoxDefaultButton.Button1);

    }

    public static MessageBoxResultEx Show(string a_strText, string a_strCaption, MessageBoxButtons a_buttons, MessageBoxIcon a_icon,
      MessageBoxDefaultButton a_defaultButton)
    {
      return Show(a_strText, null, a_strCaption, a_buttons, a_icon, a_defaultButton);
    }

    public static MessageBoxResultEx Show(string a_strText, string a_strDesc, string a_strCaption)
    {
      return Show(a_strText, a_strDesc, a_strCaption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static MessageBoxResultEx Show(string a_strText, string a_strDesc, string a_strCaption, MessageBoxButtons a_buttons)
    {
      return Show(a_strText, a_strDesc, a_strCaption, a_buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
    }

    public static MessageBoxResultEx Show(string a_strText, string a_strDesc, string a_strCaption, MessageBoxButtons a_buttons, MessageBoxIcon a_icon)
    {
      return Show(a_strText, a_strDesc, a_strCaption, a_buttons, a_icon, MessageBoxDefaultButton.Button1);

    }

    public static MessageBoxResultEx Show(string a_strText, string a_strDesc, string a_strCaption, MessageBoxButtons a_buttons, MessageBoxIcon a_icon,
      MessageBoxDefaultButton a_defaultButton)
    {
      return Show(a_strText, a_strDesc, a_strCaption, a_buttons, a_icon, a_defaultButton, null);
    }

    /// <summary>
    /// Builds localized labels for the standard button set, then maps the ButtonN index back
    /// through the results array. For example, with YesNo and the second button pressed, Button2
    /// selects results[1], which is No. Values outside the four sets throw ArgumentException.
    /// </summary>
    public static MessageBoxResultEx Show(string a_strText, string a_strDesc, string a_strCaption, MessageBoxButtons a_buttons, MessageBoxIcon a_icon,
     MessageBoxDefaultButton a_defaultButton, Window a_owner)
    {
      string[] strButtons;
      MessageBoxResultEx[] results;

      switch (a_buttons)
      {
        case MessageBoxButtons.OK:
          strButtons = new string[]
          {
            CWPFCommonLanguages.rm.getString("strOKButton")
          };
          results = new MessageBoxResultEx[1];
          break;

        case MessageBoxButtons.OKCancel:
          strButtons = new string[]
          {
            CWPFCommonLanguages.rm.getString("strOKButton"),
            CWPFCommonLanguages.rm.getString("strCancelButton")
          };
          results = new MessageBoxResultEx[]
          {
            MessageBoxResultEx.OK,
            MessageBoxResultEx.Cancel
          };
          break;

        case MessageBoxButtons.YesNo:
          strButtons = new string[]
          {
            CWPFCommonLanguages.rm.getString("strYesButton"),
            CWPFCommonLanguages.rm.getString("strNoButton")
          };
          results = new MessageBoxResultEx[]
          {
            MessageBoxResultEx.Yes,
            MessageBoxResultEx.No
          };
          break;

        case MessageBoxButtons.YesNoCancel:
          strButtons = new string[]
          {
            CWPFCommonLanguages.rm.getString("strYesButton"),
            CWPFCommonLanguages.rm.getString("strNoButton"),
            CWPFCommonLanguages.rm.getString("strCancelButton")
          };
          results = new MessageBoxResultEx[]
          {
            MessageBoxResultEx.Yes,
            MessageBoxResultEx.No,
            MessageBoxResultEx.Cancel
          };
          break;

        default:
          throw new ArgumentException();
      }

      MessageBoxResultEx result = Show(a_strText, a_strDesc, a_strCaption, strButtons, a_icon, a_defaultButton, null, a_owner);

      // The inner call gets no not-show-again key, so Cancel here only means the dialog was closed
      // without pressing a button.
      if (result == MessageBoxResultEx.Cancel)
        return MessageBoxResultEx.Cancel;

      switch (result)
      {
        case MessageBoxResultEx.Button1:
          return results[0];
        case MessageBoxResultEx.Button2:
          return results[1];
        case MessageBoxResultEx.Button3:
          return results[2];
        default:
          throw new InvalidOperationException();
      }
    }

    /// <summary>
    /// Only the first line of the message becomes the main text. For example, "Disk full\r\nRetry
    /// later" shows "Disk full", while the whole exception.ToString() goes into the description. A
    /// message that starts with a newline is kept whole, because IndexOf returns 0.
    /// </summary>
    public static void Show(Exception a_exception)
    {
      string strMsg = a_exception.Message;
      if (strMsg.IndexOf(Environment.NewLine, StringComparison.Ordinal) > 0)
        strMsg = strMsg.Substring(0, strMsg.IndexOf(Environment.NewLine, StringComparison.Ordinal));

      Show(strMsg, a_exception);
    }

    /// <summary>
    /// Shows an error icon with a single, non-localized "OK" label, no caption and no owner; a null
    /// exception gives an empty description.
    /// </summary>
    public static void Show(string a_strError, Exception a_exception)
    {
      string strStackTrace = "";
      if (a_exception != null)
      {
        strStackTrace = a_exception.ToString();
      }

      Show(a_strError, strStackTrace, null, new string[]{"OK"}, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, null, null);
    }

    public static MessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption,
      string[] a_strButtonText, MessageBoxIcon a_icon, MessageBoxDefaultButton a_defaultButton, string a_strNotShowAgainDesc)
    {
      return Show(a_strText, a_strDescText, a_strCaption, a_strButtonText, a_icon, a_defaultButton, a_strNotShowAgainDesc, null);
    }

    /// <summary>
    /// Splits at the first '\r'. For example, "Error\r\nDetails" gives idx 5, the main text "Error"
    /// and the description "\nDetails". If '\r' is missing, is the first character or is the last
    /// character, the whole text becomes the main message and the description is empty.
    /// </summary>
    public static void ShowErrorText(string a_strText, string a_strCaption)
    {
      int idx = a_strText.IndexOf('\r');
      string strMainMsg, strDescMsg;
      if (idx > 0 && idx < a_strText.Length - 1)
      {
        strMainMsg = a_strText.Substring(0, idx).Replace("\r", "").Replace("\n", ""); // remove CR LF characters from string
        strDescMsg = a_strText.Substring(idx + 1);
      }
      else
      { 
        strMainMsg = a_strText;
        strDescMsg = "";
      }
      Show(strMainMsg, strDescMsg, a_strCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
    }

    /// <summary>
    /// The order matters. The trace is appended first, and the answers are loaded before the
    /// lookup. A stored answer returns before the buttons are checked or any window is created.
    /// Stored values here are ButtonN results, because this method returns those.
    /// </summary>
    public static MessageBoxResultEx Show(string a_strText, string a_strDescText, string a_strCaption, 
      string[] a_strButtonText, MessageBoxIcon a_icon, MessageBoxDefaultButton a_defaultButton,
      string a_strNotShowAgainDesc, Window a_owner)
    {
      // write a stack trace to the exception
      addStackTrace(ref a_strDescText);

      // load saved answers
      loadAnswers();

      // check if an answer was stored for the NotShowAgain text
      if (!string.IsNullOrEmpty(a_strNotShowAgainDesc))
      {
        // was the message already recorded?
        if (m_globalMessageBoxAnswerDict.ContainsKey(a_strNotShowAgainDesc))
          return m_globalMessageBoxAnswerDict[a_strNotShowAgainDesc];
      }

      // check buttons and assign result values
      if (a_strButtonText.Length < 1)
        throw new ArgumentOutOfRangeException("There must be at least one button in a messagebox!");
      else if (a_strButtonText.Length > 3)
        throw new ArgumentOutOfRangeException("A maximum of three buttons are allowed in a messagebox!");


      // The dialog and its named controls are used directly, so this must run on a thread that can
      // create WPF windows.
      CMessageBoxDlg mb = new CMessageBoxDlg();
      mb.m_ctrlMainMessageTextBlock.Text = a_strText;

      mb.m_ctrlDescriptionTextBlock.Text = a_strDescText;
      // When stack tracing is on, the description is never empty, so this panel always stays
      // visible.
      if (string.IsNullOrEmpty(a_strDescText))
      {
        mb.m_ctrlDescriptionTextBlock.Visibility = Visibility.Collapsed;
      }
      
      // caption
      if (a_strCaption == null)
      {
        // Caption fallbacks: the owner's title, then the main window's title (only on the
        // application's own thread, as CheckAccess requires), then the name of the process's main
        // module.
        if (a_owner != null)
        {
          a_strCaption = a_owner.Title;
        }
        else if (Application.Current != null && Application.Current.CheckAccess() && Application.Current.MainWindow != null)
        {
          a_strCaption = Application.Current.MainWindow.Title;
        }
        else
        {
          a_strCaption = Process.GetCurrentProcess().MainModule.ModuleName;
        }
      }

      mb.Title = a_strCaption;

      // buttons
      mb.m_ctrlButton1TextBlock.Text = a_strButtonText[0];
      // Buttons 2 and 3 are made visible only when a label is given for them.
      if (a_strButtonText.Length > 1)
      {
        mb.m_ctrlButton2.Visibility = Visibility.Visible;
        mb.m_ctrlButton2TextBlock.Text = a_strButtonText[1];
      }
      if (a_strButtonText.Length > 2)
      {
        mb.m_ctrlButton3.Visibility = Visibility.Visible;
        mb.m_ctrlButton3TextBlock.Text = a_strButtonText[2];
      }

      // IsDefault lets Enter press that button, and it tells Window_Loaded which button to focus.
      switch (a_defaultButton)
      {
        case MessageBoxDefaultButton.Button1:
          mb.m_ctrlButton1.IsDefault = true;
          break;
        case MessageBoxDefaultButton.Button2:
          mb.m_ctrlButton2.IsDefault = true;
          break;
        case MessageBoxDefaultButton.Button3:
          mb.m_ctrlButton3.IsDefault = true;
          break;
        default:
          throw new ArgumentException();
      }

      // Each known icon sets both the image inside the dialog, taken from its resources, and the
      // window icon, taken from this assembly. Any other value hides the image and leaves Icon
      // null, so the owner's or main window's icon is used below.
      switch (a_icon)
      {
        case MessageBoxIcon.Hand:
          mb.m_ctrlImage.Source = (ImageSource)mb.FindResource("errorImage");
          mb.Icon = BitmapFrame.Create(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/error.ico"));
          break;
        case MessageBoxIcon.Asterisk:
          mb.m_ctrlImage.Source = (ImageSource)mb.FindResource("informationImage");
          mb.Icon = BitmapFrame.Create(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/information.ico"));
          break;
        case MessageBoxIcon.Question:
          mb.m_ctrlImage.Source = (ImageSource)mb.FindResource("questionImage");
          mb.Icon = BitmapFrame.Create(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/question.ico"));
          break;
        case MessageBoxIcon.Exclamation:
          mb.m_ctrlImage.Source = (ImageSource)mb.FindResource("warningImage");
          mb.Icon = BitmapFrame.Create(new Uri("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/warning.ico"));
          break;
        default:
          mb.m_ctrlImage.Visibility = Visibility.Collapsed;
          break;
      }

      // An empty string still shows the checkbox, although the stored-answer lookup above skips
      // empty keys.
      if (a_strNotShowAgainDesc != null)
      {
        mb.m_ctrlNotShowAgainCheckBox.Visibility = Visibility.Visible;
        mb.m_ctrlNotShowAgainCheckBoxTextBlock.Text = CWPFCommonLanguages.rm.getString("m_ctrlNotShowAgainCheckBox");
        mb.m_ctrlNotShowAgainCheckBoxToolTip.Text = CWPFCommonLanguages.rm.getString("m_ctrlNotShowAgainCheckBoxToolTip");
      }

      // An explicit owner supplies both the owner and the icon. Without one, the first active
      // window of the application becomes the owner, but only on the application's thread, since
      // its Windows collection cannot be read from another thread.
      if (a_owner != null)
      {
        if (mb.Icon == null)
          mb.Icon = a_owner.Icon;
        mb.Owner = a_owner;
      }
      else if (Application.Current != null)
      {
        if (mb.Icon == null && Application.Current.MainWindow != null)
          mb.Icon = Application.Current.MainWindow.Icon;

        // Bad hack: check in case that this exception is thrown in a secondary thread.
        if (Application.Current.CheckAccess())
        {
          foreach (Window window in Application.Current.Windows)
          {
            if (window.IsActive)
            {
              mb.Owner = window;
              break;
            }  
          }
        }
      }

      // A dialog without an owner is centred on the screen; one with an owner is centred over it.
      if (mb.Owner == null)
      {
        mb.WindowStartupLocation = WindowStartupLocation.CenterScreen;
      }
      else
      {
        mb.WindowStartupLocation = WindowStartupLocation.CenterOwner;
      }

      mb.ShowDialog();

      // Closing without a button returns Cancel and never saves an answer, even if the checkbox
      // was ticked.
      if (mb.pressedButton == 0)
        return MessageBoxResultEx.Cancel;

      MessageBoxResultEx result= MessageBoxResultEx.Cancel;
      switch (mb.pressedButton)
      {
        case 1:
          result = MessageBoxResultEx.Button1;
          break;
        case 2:
          result = MessageBoxResultEx.Button2;
          break;
        case 3:
          result = MessageBoxResultEx.Button3;
          break;
        default:
          throw new InvalidOperationException();
      }

      // if the notShowAgain checkbox is checked
      // save this answer
      if (mb.m_ctrlNotShowAgainCheckBox.IsChecked == true)
        saveAnswer(a_strNotShowAgainDesc, result);

      return result;
    }

    /// <summary>
    /// StackTrace(2, true) skips two frames, this method and the core Show that called it, so the
    /// trace starts at that Show's caller, including any overloads in between. Each newline is
    /// doubled so that frames are separated by blank lines.
    /// </summary>
    private static void addStackTrace(ref string a_strText)
    {
      if (m_bStackTrace)
      {
        StackTrace stackTrace = new StackTrace(2, true);
        a_strText += Environment.NewLine + Environment.NewLine + stackTrace.ToString().Replace(Environment.NewLine, Environment.NewLine + Environment.NewLine);
      }
    }
    /// <summary>
    /// Overwrites any earlier answer for the same text, then rewrites the whole file.
    /// </summary>
    private static void saveAnswer(string a_strNotShowAgainDesc, MessageBoxResultEx a_answer)
    {
      m_globalMessageBoxAnswerDict[a_strNotShowAgainDesc] = a_answer;

      // save the answers
      saveAnswers();
    }

    /// <summary>
    /// Writes every dictionary entry as a row of table "savedAnswers", with Desc holding the key
    /// and Answer holding the enum name. Failures are shown in an error box instead of being
    /// thrown; that box has no checkbox, so it cannot start another save.
    /// </summary>
    private static void saveAnswers()
    {
      try
      {
        string fileName = getSaveAnswerFileName();
        CTurboDataSet dataSet = new CTurboDataSet();

        CTurboDataTable dataTable = new CTurboDataTable("savedAnswers");
        dataTable.addColumn("Desc");
        dataTable.addColumn("Answer");

        foreach(var answer in m_globalMessageBoxAnswerDict)
        {
          dataTable.addRow(
            new string[2]
            {
              answer.Key, answer.Value.ToString()
            });
        }

        dataSet.addTable(dataTable);
        dataSet.saveXml(fileName);
      }
      catch (Exception e)
      {
        Show("Failed to save the message box settings!", e);
      }
    }

    /// <summary>
    /// Runs at most once per process, whether or not the file exists. Rows are added with Add, so a
    /// duplicate Desc or an unknown Answer name throws; the error is then shown, and the rows read
    /// before it stay in the dictionary.
    /// </summary>
    private static void loadAnswers()
    {
      if (!m_bAnswersLoaded)
      {
        try
        {
          m_bAnswersLoaded = true;
          string fileName = getSaveAnswerFileName();
          if (File.Exists(fileName))
          {
            CTurboDataSet dataSet = new CTurboDataSet();
            dataSet.readXml(fileName);

            CTurboDataTable dataTable = dataSet.getTable("savedAnswers");
            for(int i = 0; i < dataTable.rowCount; i++)
            {
              m_globalMessageBoxAnswerDict.Add(dataTable.getItem("Desc", i), 
                (MessageBoxResultEx)Enum.Parse(typeof(MessageBoxResultEx), dataTable.getItem("Answer", i)));
            }
          }
        }
        catch (Exception e)
        {
          Show("Failed to load the message box settings!", e);
        }
      }
    }

    private static string getSaveAnswerFileName()
    {
      string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
      path = System.IO.Path.Combine(path, "IXRIRIO AG\\CommonWPFControls\\MessageBox\\");

      if(!Directory.Exists(path))
        Directory.CreateDirectory(path);

      string strAssemblyVersion = System.Reflection.Assembly.GetEntryAssembly().GetName().Name +  "_" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
      if (saveAnswerFileNameExt != null)
      {
        strAssemblyVersion = strAssemblyVersion + "_" + saveAnswerFileNameExt;
      }

      string fileName = strAssemblyVersion + ".xml";

      path = System.IO.Path.Combine(path, fileName);

      return path;
    }

    /// <summary>
    /// Loads the saved answers if needed, then rewrites the file from memory.
    /// </summary>
    public static void deleteSavedAnswer(string a_strNotShowAgainDesc)
    {
      // A missing key changes nothing in memory, but the file is still rewritten.
      loadAnswers();
      m_globalMessageBoxAnswerDict.Remove(a_strNotShowAgainDesc);
      saveAnswers();
    }

    /// <summary>
    /// Nothing is loaded first. The file is overwritten with an empty table, so a later lazy load
    /// finds no answers.
    /// </summary>
    public static void deleteAllSavedAnswers()
    {
      m_globalMessageBoxAnswerDict.Clear();
      saveAnswers();
    }

    /// <summary>
    /// Returns a read-only copy of the keys; later saves or deletes do not change the returned
    /// list.
    /// </summary>
    public static IList<string> getAllSavedAnswers()
    {
      loadAnswers();

      List<string> answers = new List<string>(m_globalMessageBoxAnswerDict.Count);
      foreach(var answer in m_globalMessageBoxAnswerDict.Keys)
      {
        answers.Add(answer);
      }

      return answers.AsReadOnly();
    }

    /// <summary>
    /// Added to the file name on every save. Answers are read only once, so changing it after the
    /// first load makes later saves write the already loaded answers to the new file.
    /// </summary>
    public static string saveAnswerFileNameExt { get; set; }
  }
}
