using System;
using System.Linq;
using System.ServiceModel;
using DorreNex.priroto;
using DorreNex.priroto.CrmObjects.Default;
using DorreNex.priroto.DataObjects;
using DorreNex.priroto.Manager.Default;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    /// <summary>The library's session, login and calendar calls against the CRM stand-in.</summary>
    [Collection(CrmServerCollection.Name)]
    public class CrmSessionTests
    {
        readonly CrmServerFixture m_Crm;

        public CrmSessionTests(CrmServerFixture crm)
        {
            m_Crm = crm;
        }

        /// <summary>
        /// The username always comes from the fixture, so only the password decides whether
        /// authenticateCrmUser matches a row.
        /// </summary>
        CrmUserLoginDetails Login(string password) =>
            new CrmUserLoginDetails { username = m_Crm.Username, password = password };

        [Fact]
        public void LogIn_SessionFromApiKey_AuthenticatesTheUser()
        {
            using (var crm = new CrmManager(m_Crm.ApiKey, m_Crm.Url))
            {
                var user = crm.AuthenticateCrmUser(Login(m_Crm.Password));

                Assert.Equal(m_Crm.Username, user.username);
                Assert.True(user.id > 0);
            }
        }

        [Fact]
        public void CreateSession_WrongApiKey_FaultsInvalidApiKey()
        {
            var e = Assert.ThrowsAny<FaultException>(() => new CrmManager(m_Crm.ApiKey + "x", m_Crm.Url));

            Assert.Contains("Invalid API key", e.Message);
        }

        [Fact]
        public void AuthenticateCrmUser_WrongPassword_FaultsInvalidUsernameOrPassword()
        {
            using (var crm = new CrmManager(m_Crm.ApiKey, m_Crm.Url))
            {
                var e = Assert.ThrowsAny<FaultException>(() => crm.AuthenticateCrmUser(Login(m_Crm.Password + "x")));

                Assert.Contains("Invalid username or password", e.Message);
            }
        }

        [Fact]
        public void ExtendedSearch_TypedRecord_KeepsTheOwnerId()
        {
            using (var crm = new CrmManager(m_Crm.ApiKey, m_Crm.Url))
            {
                var cart = crm.ExtendedSearch<CrmProductCart>(new CrmSearch { Fields = new[] { "crmid", "smownerid" }, Conditions = new[] { "crmid = 154" } }).Single();

                // The owner id is compared as the text "5", so the typed record must carry
                // smownerid as a string as it came back from the search.
                Assert.Equal("5", cart.smownerid);
            }
        }

        [Fact]
        public void CalendarItem_CreatedFoundUpdatedDeleted_IsReportedDeleted()
        {
            using (var crm = new CrmManager(m_Crm.ApiKey, m_Crm.Url))
            {
                var user = crm.AuthenticateCrmUser(Login(m_Crm.Password));
                // Tomorrow's date in the test machine's local time, without a time part; the times
                // are appended below as " 09:00" and " 10:00".
                var day = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
                var outlookIndex = "00000000A1B2C3D4E5F60718293A4B5C6D7E8F90|##|00000000F0E1D2C3B4A5968778695A4B3C2D1E0F";

                var created = crm.CreateCalendarItem(new CalendarItem
                {
                    activity_id_ext = outlookIndex, type = "Meeting", status = "Planned", assigned_user_id = user.id,
                    subject = "Warehouse visit", location = "Satamakatu 4", start_date = day + " 09:00", due_date = day + " 10:00"
                });

                // As the add-in looks for an item it already created (owner and Outlook index).
                var found = crm.ExtendedSearch(new CrmSearch
                {
                    Module = Module.Calendar,
                    Fields = new[] { "crmid", "modifiedtime" },
                    Conditions = new[] { $"smownerid = {user.id}", $"activity_id_ext = '{outlookIndex}'" },
                    Limit = 1
                }).Single();
                // The search returns crmid, which must be exposed as CrmId and equal the id that
                // createCalendarItem answered.
                Assert.Equal(created.id, found.CrmId);

                // A partial update keeps the fields not sent and moves modifiedtime on.
                crm.UpdateCalendarItem(new CalendarItem { id = created.id, activity_id_ext = outlookIndex, subject = "Warehouse visit, moved" });
                var updated = crm.GetCalendarItem(created.id);
                Assert.Equal("Warehouse visit, moved", updated.subject);
                Assert.Equal(day + " 09:00", updated.start_date);
                Assert.Equal(user.id, updated.assigned_user_id);
                var byId = new CrmSearch
                {
                    Module = Module.Calendar,
                    Fields = new[] { "crmid", "modifiedtime" },
                    Conditions = new[] { $"crm_activity.activityid = {created.id}" }
                };
                Assert.True(string.CompareOrdinal(crm.ExtendedSearch(byId).Single().Fields["modifiedtime"], found.Fields["modifiedtime"]) > 0);

                Assert.True(crm.DeleteCalendarItem(new CalendarItem { id = created.id }));

                Assert.Empty(crm.ExtendedSearch(byId));
                // The deletion must appear in the deleted-entities search under the same id.
                Assert.Equal(created.id, crm.SearchDeletedEntities(new[] { $"entity_id IN ({created.id})" }).Single().entity_id);
                var e = Assert.ThrowsAny<FaultException>(() => crm.GetCalendarItem(created.id));
                Assert.Contains("cannot find calendar item", e.Message);
            }
        }
    }
}
