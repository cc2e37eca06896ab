using System;
using System.IO;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common.Languages;
using Xunit;

namespace IXRIRIO.Common.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LanguageFileGivesTextsInTwoLanguagesAndReportsTheSwitch()
        {
            string file = Path.Combine(Path.GetTempPath(), "lang_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<Languages>\r\n" +
                "  <_LANGUAGE><ID>strOk</ID><deu>Weiter</deu><eng>Continue</eng></_LANGUAGE>\r\n" +
                "  <_LANGUAGE><ID>strCaption</ID><deu>Fehler</deu><eng>Error</eng></_LANGUAGE>\r\n" +
                "</Languages>\r\n");
            try
            {
                LanguageManager.SetLanguage("eng");
                CBaseLanguageResourceManager rm = LanguageManager.GetLanguageResourceManager(file);
                int changes = 0;
                rm.languageChangedEvent += (s, e) => changes++;

                Assert.Equal("Continue", rm.getString("strOk"));

                LanguageManager.SetLanguage("deu");

                Assert.Equal(1, changes);
                Assert.Equal("deu", rm.currentLanguage);
                Assert.Equal("Weiter", rm.getString("strOk"));
                Assert.Equal("Fehler", rm.getString("strCaption"));
                // an id the file does not hold comes back unchanged
                Assert.Equal("strUnknown", rm.getString("strUnknown"));
            }
            finally
            {
                LanguageManager.SetLanguage("eng");
                File.Delete(file);
            }
        }
    }
}
