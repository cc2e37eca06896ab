using System;
using System.IO;
using System.Reflection;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.TurboDataSet;
using Xunit;

namespace IXRIRIO.WpfControls.Tests
{
  public class CMessageBoxAnswersTests
  {
    // The file CMessageBox keeps its "don't ask again" answers in (per entry assembly, version and suffix).
    private static string answerFile(string a_strExt)
    {
      string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IXRIRIO AG\\CommonWPFControls\\MessageBox\\");
      AssemblyName entry = Assembly.GetEntryAssembly().GetName();
      return Path.Combine(strPath, entry.Name + "_" + entry.Version + "_" + a_strExt + ".xml");
    }

    // Points CMessageBox at a new answer file holding two saved answers and returns its path.
    private static string writeTwoAnswers()
    {
      string strExt = "test" + Guid.NewGuid().ToString("N");
      CMessageBox.saveAnswerFileNameExt = strExt;
      string strFile = answerFile(strExt);
      Directory.CreateDirectory(Path.GetDirectoryName(strFile));

      CTurboDataSet dataSet = new CTurboDataSet();
      CTurboDataTable table = new CTurboDataTable("savedAnswers");
      table.addColumn("Desc");
      table.addColumn("Answer");
      table.addRow(new[] { "Overwrite the file?", "Button2" });
      table.addRow(new[] { "Write to the device?", "Yes" });
      dataSet.addTable(table);
      dataSet.saveXml(strFile);
      return strFile;
    }

    [Fact]
    public void savedAnswersAreReadFromTheDataSetAndADeletedOneIsGoneFromTheFile()
    {
      string strFile = writeTwoAnswers();

      try
      {
        Assert.Equal(new[] { "Overwrite the file?", "Write to the device?" }, CMessageBox.getAllSavedAnswers());

        CMessageBox.deleteSavedAnswer("Overwrite the file?");

        CTurboDataSet saved = new CTurboDataSet();
        saved.readXml(strFile);
        CTurboDataTable savedTable = saved.getTable("savedAnswers");
        Assert.Equal(1, savedTable.rowCount);
        Assert.Equal("Write to the device?", savedTable.getItem("Desc", 0));
        Assert.Equal("Yes", savedTable.getItem("Answer", 0));
      }
      finally
      {
        File.Delete(strFile);
      }
    }

    // Forgets the answers CMessageBox has loaded in this process, as in a program just started.
    private static void forgetLoadedAnswers()
    {
      typeof(CMessageBox).GetField("m_bAnswersLoaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
      ((System.Collections.IDictionary)typeof(CMessageBox).GetField("m_globalMessageBoxAnswerDict", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
    }

    [Fact]
    public void deletingAnAnswerBeforeAnyIsLoadedKeepsTheOthersInTheFile()
    {
      forgetLoadedAnswers();
      string strFile = writeTwoAnswers();

      try
      {
        CMessageBox.deleteSavedAnswer("Overwrite the file?");

        CTurboDataSet saved = new CTurboDataSet();
        saved.readXml(strFile);
        CTurboDataTable savedTable = saved.getTable("savedAnswers");
        Assert.Equal(1, savedTable.rowCount);
        Assert.Equal("Write to the device?", savedTable.getItem("Desc", 0));
      }
      finally
      {
        File.Delete(strFile);
        forgetLoadedAnswers();
      }
    }
  }
}
