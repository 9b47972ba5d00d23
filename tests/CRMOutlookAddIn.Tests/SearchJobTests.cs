/*
 * Drives the add-in's search path inside xUnit, with no WPF. Each test logs in through JobHarness
 * and queues a search with SearchManager.AddSearch. SearchThread.Pass then runs one pass of the
 * search thread on the test's own thread, so SearchDone is raised before Search returns. Saving
 * goes through SearchSelect and SearchManager.SaveSelection, which write the chosen keys as JSON
 * into the item's user properties. A later Id search on those properties reads them back as ticked
 * rows. SearchManager's queues are static, so the constructor resets them with
 * SearchThread.Initialize before SetUp.
 */
using System;
using System.Linq;
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Tasks;
using CRMOutlookAddIn.Utilities;
using Microsoft.Office.Core.InMemory;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    /// <summary>
    /// Searching CRM records and binding them to an item, and the bindings shown on an opened item's
    /// ribbon: what the search thread runs (SearchThread.Pass) for what the search pop-up and the
    /// item window queue. The pop-up itself is WPF; its part (queue, take the results, save the
    /// ticked rows) is done here as it does it.
    /// </summary>
    [Collection(CrmServerCollection.Name)]
    public class SearchJobTests : IDisposable
    {
        /// <summary>
        /// Built fresh for every test, since xUnit makes a new class instance per test, and
        /// released in Dispose.
        /// </summary>
        readonly JobHarness m_AddIn;

        public SearchJobTests(CrmServerFixture crm)
        {
            m_AddIn = new JobHarness(crm);
            // Clears the static search queues, registers the six data classes and turns Passive
            // off. Without it, queued searches or a ticked Passive box from an earlier test would
            // carry into this one.
            SearchThread.Initialize();
            m_AddIn.SetUp();
        }

        public void Dispose() => m_AddIn.Dispose();

        void LogIn(Action<Config> preferences = null)
        {
            // Preference edits are saved before the login, so they are in place when it runs.
            if (preferences != null)
                Assert.Null(m_AddIn.SavePreferences(preferences).Error);
            Assert.Null(m_AddIn.LogIn().Error);
            // Loads an in-memory RibbonUI into GUI.Manager, as Outlook does on load, before any
            // test reads ribbon texts.
            GUI.Manager.Ribbon_Load(new RibbonUI());
        }

        AppointmentItem NewAppointment()
        {
            var appointment = (AppointmentItem)m_AddIn.Calendar.Items.Add(OlItemType.olAppointmentItem);
            appointment.Subject = "Customer visit";
            return appointment;
        }

        /// <summary>
        /// Writes the JSON an item keeps for its bound records, one DefaultItem per id, whose
        /// PrimaryKey names the field that holds the id. For example, key "crmid" with ids "111"
        /// and "113" gives two items, each with Fields["crmid"] set. This sets bindings without
        /// going through the pop-up.
        /// </summary>
        static void Bind(UserProperties properties, ItemProperty property, string key, params string[] ids) =>
            Utility.SetProperty(properties, property, Utility.SaveItems(ids.Select(id => new DefaultItem { PrimaryKey = key, Fields = { [key] = id } }).ToList()));

        /// <summary>The pop-up queues a search on its data class and takes the result meant for it.</summary>
        static SearchResultEventArgs Search(string dataClass, object search, SearchType type)
        {
            SearchResultEventArgs result = null;
            // Only results sent for the "SearchPopUp" sender are kept, and results for any other
            // sender on the same handler are ignored.
            SearchEvent done = e => { if (e.Sender == "SearchPopUp") result = e; };
            SearchManager.GetSearchHandler(dataClass, type).SearchDone += done;
            // The search is offline whenever GUI.Manager is not connected, which is how the
            // logged-out contact search reaches Outlook's contacts.
            SearchManager.AddSearch(dataClass, new SearchArgs(Default.LoadConfig().CrmSettings.AccountsRelations, "SearchPopUp", search, type, !GUI.Manager.Connected, 0));
            // The handler raises SearchDone inside this call, so result is set before the handler
            // is detached.
            SearchThread.Pass();
            // Detaching stops later searches on this handler from writing into this call's
            // closure.
            SearchManager.GetSearchHandler(dataClass, type).SearchDone -= done;
            Assert.NotNull(result);
            return result;
        }

        /// <summary>The pop-up's Save with the given rows ticked.</summary>
        static void Save(UserProperties properties, params CustomSource[] rows)
        {
            // The selection is built around a new, empty instance of the first row's type; an
            // empty rows array throws here.
            var selection = new SearchSelect((CustomSource)Activator.CreateInstance(rows[0].GetType()), !GUI.Manager.Connected);
            foreach (CustomSource row in rows)
            {
                row.Selected = true;
                selection.Set(row);
            }
            // Writes the ticked rows into the item's user properties.
            SearchManager.SaveSelection(selection, properties, 0);
        }

        /// <summary>
        /// Each row gives the data class, the typed text, the key expected in the results, the
        /// property the save writes, and the account name the row should show, or null to skip that
        /// check.
        /// </summary>
        [Theory]
        [InlineData("AccountData", "aurora", "101", ItemProperty.CrmAccountsJSON, null)]
        [InlineData("ContactData", "virtanen", "112", ItemProperty.CrmContactsJSON, "Aurora Logistics Oy")]
        [InlineData("ProjectData", "PRJ-002", "122", ItemProperty.CrmProjectsJSON, "Borealis Foods Ab")]
        [InlineData("PotentialData", "cloud", "132", ItemProperty.CrmPotentialsJSON, "Cumulus Software Oy")]
        [InlineData("QuoteData", "audit", "142", ItemProperty.CrmQuotesJSON, "Borealis Foods Ab")]
        [InlineData("WalletShareData", "", "Software", ItemProperty.CrmWalletSharesJSON, null)]
        public void SearchPopUp_FindsTheTypedRecord_SavesItOnTheItem_AndShowsItTickedNextTime(string dataClass, string typed, string key, ItemProperty property, string accountName)
        {
            LogIn();
            UserProperties properties = NewAppointment().UserProperties;

            // Wallet shares have no search box: all of them are listed.
            var found = Search(dataClass, typed, typed == "" ? SearchType.Text : SearchType.Hybrid);
            // Single fails if the key is missing or listed twice.
            CustomSource row = found.DataSources.Single(r => r.UniqueIndex == key);
            if (accountName != null)
                Assert.Equal(accountName, row.Fields["accountname"]);
            Save(properties, row);

            // After the save, the property holds exactly this one key.
            Assert.Equal(new[] { key }, Utility.GetDefaultItems(properties, property).Select(i => i.GetPrimaryField()));
            // The Id search takes the item's properties instead of text and marks bound rows in
            // SelectedItems.
            var reopened = Search(dataClass, properties, SearchType.Id);
            Assert.Contains(reopened.DataSources, r => r.UniqueIndex == key);
            Assert.True(reopened.SelectedItems[key]);
        }

        [Fact]
        public void OpenedAppointment_ShowsItsCrmBindingsOnItsRibbon()
        {
            LogIn();
            // The search listener is started before the window opens, because the window's lookups
            // of its bound records go through it.
            GUI.Manager.StartSearchListener();
            AppointmentItem appointment = NewAppointment();
            // Wallet shares are bound by "name" and the other classes by "crmid".
            Bind(appointment.UserProperties, ItemProperty.CrmAccountsJSON, "crmid", "101");
            Bind(appointment.UserProperties, ItemProperty.CrmContactsJSON, "crmid", "111", "113");
            Bind(appointment.UserProperties, ItemProperty.CrmWalletSharesJSON, "name", "Logistics");
            Bind(appointment.UserProperties, ItemProperty.CrmProjectsJSON, "crmid", "121");
            Bind(appointment.UserProperties, ItemProperty.CrmPotentialsJSON, "crmid", "131");
            Bind(appointment.UserProperties, ItemProperty.CrmQuotesJSON, "crmid", "141");
            // Saved so the opened window reads the bindings.
            appointment.Save();

            Inspector inspector = m_AddIn.Outlook.OpenInspector(appointment);
            // Runs the lookups the opened window queued, so the ribbon texts are filled before
            // they are read.
            SearchThread.Pass();

            // Reads the label of a control on the appointment tab of this inspector.
            Func<string, string> text = id => GUI.Manager.GetText(new RibbonControl(id, "TabAppointment", inspector));
            Assert.Equal("Aurora Logistics Oy", text("AccountsText"));
            Assert.Equal("Aino Aaltonen, Sofia Lindqvist", text("ContactsText"));
            Assert.Equal("Logistics", text("WalletShareText"));
            Assert.Equal("Warehouse automation", text("ProjectsText"));
            Assert.Equal("Fleet tracking licences", text("PotentialsText"));
            Assert.Equal("Tracking licences, 50 vehicles", text("QuotesText"));
        }

        [Fact]
        public void ChosenContact_GetsAnOutlookContact_BindsItsAccount_AndIsFoundOffline()
        {
            // CreateContacts makes a chosen CRM contact also become an Outlook contact.
            LogIn(config => config.CreateContacts = true);
            GUI.Manager.StartSearchListener();
            UserProperties properties = NewAppointment().UserProperties;

            Save(properties, Search("ContactData", "lindqvist", SearchType.Hybrid).DataSources.Single());
            // Without this second pass, the account binding would still be queued and
            // CrmAccountsJSON would be empty.
            SearchThread.Pass(); // the account binding it queued

            ContactItem contact = OutlookManager.GetContactByEmail("sofia.lindqvist@borealis-foods.example");
            Assert.Equal("113", Utility.GetProperty(contact.UserProperties, ItemProperty.CrmContactBinding));
            Assert.Equal("102", Utility.GetDefaultItems(properties, ItemProperty.CrmAccountsJSON).Single().GetPrimaryField());

            // Logged out, the contacts pop-up searches the Outlook contacts bound to the CRM.
            Assert.Null(m_AddIn.Run(new LogOutTask()).Error);
            // After LogOutTask, GUI.Manager is no longer connected, so Search queues an offline
            // search.
            Assert.Equal("113", Search("ContactData", "sofia", SearchType.Text).DataSources.Single().UniqueIndex);
        }

        [Fact]
        public void TextSearch_LeavesOutPassiveRecordsUnlessTicked_AndDoesNotAskForShortTexts()
        {
            LogIn();

            // Passive records are left out while the box is clear.
            Assert.Empty(Search("AccountData", "dormant", SearchType.Text).DataSources);
            // This is a static flag, so it stays set until the next test's constructor calls
            // SearchThread.Initialize.
            SearchSettings.Passive = true; // the pop-up's Passive check box
            Assert.Equal("104", Search("AccountData", "dormant", SearchType.Text).DataSources.Single().UniqueIndex);
            Assert.Equal("114", Search("ContactData", "dormant", SearchType.Text).DataSources.Single().UniqueIndex);

            // A two-letter text returns no rows at all.
            Assert.Empty(Search("ContactData", "ai", SearchType.Hybrid).DataSources);
        }

        [Fact]
        public void IdSearch_ListsTheBoundAccountsRecordsOnlyAsTheAccountsRelationsSettingSays()
        {
            // Turns off "All" and turns on only "Quotes", so Id searches list a bound account's
            // quotes but not its other records.
            LogIn(config =>
            {
                config.CrmSettings.AccountsRelations.Selected["All"] = false;
                config.CrmSettings.AccountsRelations.Selected["Quotes"] = true;
            });
            UserProperties properties = NewAppointment().UserProperties;
            Bind(properties, ItemProperty.CrmAccountsJSON, "crmid", "101");
            Bind(properties, ItemProperty.CrmProjectsJSON, "crmid", "122");

            // Quote 141 is listed through the bound account 101. SelectedItems is null because no
            // quote is bound on the item.
            var quotes = Search("QuoteData", properties, SearchType.Id);
            Assert.Equal(new[] { "141" }, quotes.DataSources.Select(r => r.UniqueIndex));
            Assert.Null(quotes.SelectedItems);
            // Only the directly bound project 122 appears, ticked, since projects of account 101
            // are not pulled in.
            var projects = Search("ProjectData", properties, SearchType.Id);
            Assert.Equal(new[] { "122" }, projects.DataSources.Select(r => r.UniqueIndex));
            Assert.True(projects.SelectedItems["122"]);
        }
    }
}
