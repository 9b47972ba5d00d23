using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Settings;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    [Collection(CrmServerCollection.Name)]
    public class LogInJobTests : System.IDisposable
    {
        readonly JobHarness m_AddIn;

        public LogInJobTests(CrmServerFixture crm)
        {
            m_AddIn = new JobHarness(crm);
        }

        public void Dispose() => m_AddIn.Dispose();

        [Fact]
        public void LogIn_SavesSettingsAndSetsSessionAndUser()
        {
            m_AddIn.SetUp();

            var task = m_AddIn.LogIn();

            Assert.Null(task.Error);
            Assert.True(GUI.Manager.Connected);
            Assert.Equal(m_AddIn.Crm.Username, GUI.Manager.User.username);
        }
    }
}
