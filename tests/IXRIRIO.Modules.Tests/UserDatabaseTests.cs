using System;
using System.IO;
using System.Linq;
using IXRIRIO.StandardTrovis5007_TV4.UserDatabase;
using IXRIRIO.Trovis5007_TV4.UserDatabase.Services;
using IXRIRIO.View4;
using Xunit;

namespace IXRIRIO.Modules.Tests
{
    public class UserDatabaseTests : IDisposable
    {
        private readonly string m_strFile = Path.Combine(Path.GetTempPath(), "UserDatabase_" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            CProgramm.shutdown();
            File.Delete(m_strFile);
        }

        [Fact]
        public void userDatabaseServiceStoresAndFindsAMedium()
        {
            lock (CProgramm.syncRoot)
            {
                CModuleProgram.start("Test\\FunctionModule");
                // the module reaches the service through the application info the program hands it (the database)
                CUserDatabaseService service = CUserDatabaseService.GetInstance(CProgramm.database, false);
                service.Reset();
                CUserDatabaseMediumInfo water = new CUserDatabaseMediumInfo("Water", 998.2);

                Assert.True(service.AddMediumInfo(water));
                Assert.True(service.IsUserDatabaseModified);
                service.SaveUserDatabaseAs(m_strFile);
                service.Reset();
                service.LoadUserDatabase(m_strFile);

                Assert.Equal(m_strFile, service.UserDatabaseFileName);
                CUserDatabaseMediumInfo found = Assert.Single(service.MediaInfo);
                Assert.Equal(water, found);
                Assert.Equal(998.2, found.density);
                Assert.False(service.IsUserDatabaseModified);
            }
        }

        [Fact]
        public void invalidOrRepeatedMediumIsRefused()
        {
            lock (CProgramm.syncRoot)
            {
                CModuleProgram.start("Test\\FunctionModule");
                CUserDatabaseService service = CUserDatabaseService.GetInstance(CProgramm.database, false);
                service.Reset();
                CNonGUIMessageBoxProvider messages = CModuleProgram.messages;

                Assert.True(service.AddMediumInfo(new CUserDatabaseMediumInfo("Oil", 870)));
                Assert.False(service.AddMediumInfo(new CUserDatabaseMediumInfo("Oil", 870)));
                Assert.Empty(messages.shownMessages);
                Assert.False(service.AddMediumInfo(new CUserDatabaseMediumInfo("", 870)));

                Assert.Single(service.MediaInfo);
                Assert.Contains(messages.shownMessages, message => message.Contains("The medium cannot be applied."));
            }
        }
    }
}
