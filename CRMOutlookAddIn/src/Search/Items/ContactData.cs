/*
 * Provides contact search for an Outlook item: it builds CRM contact queries from ids stored on
 * the item or from typed text, fills in company names after online searches, and writes the chosen
 * contacts back to the item as JSON. GenerateSearch fills a SearchHandler. In offline mode it
 * places the marker "SearchType.JSON" or "SearchType.Search" in Conditions[0], and OfflineSearch
 * later switches on that marker to read stored JSON or Outlook contacts. Online results pass
 * through AfterCrmSearch, which uses one account query to add accountname. Save can create or tag
 * Outlook contacts, stores the JSON, and then queues account binding searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using CRMOutlookAddIn.Utilities;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using DorreNex.priroto;
using DorreNex.priroto.DataObjects;
using static CRMOutlookAddIn.Interface.GUI;

namespace CRMOutlookAddIn.Search.Items
{
    public class ContactData : CustomSource
    {
        /// <summary>
        /// Each get builds a new CrmSearch, so callers can set Conditions without affecting later
        /// searches. accountname is not requested; AfterCrmSearch adds it.
        /// </summary>
        public override CrmSearch DefaultSearch
        {
            get
            {
                return new CrmSearch
                {
                    Module = Module.Contacts,
                    Fields = new string[] { "crmid", "accountid", "firstname", "lastname", "email", "mobile", "passive" },
                    Limit = 100
                };
            }
        }
        
        public string Name
        {
            // First and last name are joined with a single space.
            get { return GetField("firstname") + " " + GetField("lastname"); }
        }

        public string Email
        {
            get { return GetField("email"); }
        }

        public string Mobile
        {
            get { return GetField("mobile"); }
        }

        /// <summary>
        /// Reads the accountname value that AfterCrmSearch writes; it is an empty string when the
        /// contact has no account or no account matched.
        /// </summary>
        public string CompanyName
        {
            get { return GetField("accountname"); }
        }

        /// <summary>
        /// crmid identifies a contact. Only these five fields are listed in SaveFields; accountid
        /// and accountname are left out.
        /// </summary>
        public ContactData() : base()
        {
            PrimaryKey = "crmid";
            SaveFields.Add("crmid");
            SaveFields.Add("firstname");
            SaveFields.Add("lastname");
            SaveFields.Add("email");
            SaveFields.Add("mobile");
        }

        /// <summary>
        /// When BuildOnlyColumnNames is set, the window field and title are left alone and only the
        /// columns are built. Each AddItem name matches a property of this class.
        /// </summary>
        public override void BuildColumns(bool addSelected)
        {
            if (!BuildOnlyColumnNames)
            {
                ItemField = SearchWindow.Contact;
                Title = SearchWindow.Contact.Label;
            }
            base.BuildColumns(addSelected);
            AddItem("Name", 180);
            AddItem("Email", 180);
            AddItem("Mobile", 150);
            AddItem("CompanyName", 150);
        }

        public override void GenerateSearch(SearchArgs searchArgs, ref SearchHandler searchHandler)
        {
            CrmSearch crmSearch = DefaultSearch;

            string searchText = null;
            string sqlSearch = null;
            bool validCrm = true;
            bool offlineSearch = searchArgs.Offline;

            switch (searchArgs.SearchType)
            {
                case SearchType.Id:
                    // An Id search needs searchArgs.Search to be the item's UserProperties; any
                    // other object makes the cast throw.
                    UserProperties userProperties = (UserProperties)searchArgs.Search;
                    if (offlineSearch)
                    {
                        // Offline, the raw stored JSON is carried as SearchText, and the marker
                        // tells OfflineSearch to deserialize it.
                        searchText = Utility.GetProperty(userProperties, ItemProperty.CrmContactsJSON);
                        crmSearch.Conditions = new string[] { "SearchType.JSON" };
                    }
                    else
                    {
                        // Stored contact ids are kept only if they parse as int, so ["12","x","7"]
                        // becomes ["12","7"]. Filtering them keeps non-numeric text out of the IN
                        // list below.
                        List<int> accountIds = GetAccountIds(searchArgs, userProperties);

                        List<string> contactIds;
                        Utility.GetPrimaryFieldsFromProperty(userProperties, ItemProperty.CrmContactsJSON, out contactIds);
                        contactIds = contactIds.Where((string id) => { int number; return int.TryParse(id, out number); }).ToList();

                        // With no account ids and no contact ids, no condition is set and
                        // SearchText stays null.
                        if (accountIds.Count > 0 || contactIds.Count > 0)
                        {
                            string accountListString = String.Join(",", accountIds);
                            string contactListString = String.Join(",", contactIds);

                            // For example, accounts 3 and 5 with contact 12 give "3,5-12".
                            searchText = accountListString + "-" + contactListString;

                            List<string> conditionsList = new List<string>();
                            if (accountIds.Count > 0)
                            {
                                conditionsList.Add(String.Format("crm_contactdetails.accountid in ({0})", accountListString));
                            }
                            if (contactIds.Count > 0)
                            {
                                // Only the stored contact ids are marked as selected, although
                                // contacts of the listed accounts are also returned. ToDictionary
                                // needs distinct ids; a repeated id throws ArgumentException.
                                searchHandler.SelectedItems = contactIds.ToDictionary((string key) => { return key; }, (string value) => { return true; });
                                conditionsList.Add(String.Format("crmid in ({0})", contactListString));
                            }
                            // Both parts go into one OR condition, for example
                            // "crm_contactdetails.accountid in (3,5) OR crmid in (12)".
                            crmSearch.Conditions = new string[] { String.Join(" OR ", conditionsList) };
                        }
                    }
                    break;
                // Text and Hybrid searches are handled the same way for contacts.
                case SearchType.Text:
                case SearchType.Hybrid:
                    if (offlineSearch)
                    {
                        searchText = searchArgs.SearchText;
                        // Offline, the plain text is kept and the marker makes OfflineSearch match
                        // it against Outlook contacts.
                        crmSearch.Conditions = new string[] { "SearchType.Search" };
                    }
                    else
                    {
                        searchText = searchArgs.SearchText;
                        sqlSearch = Utility.ToSqlString(searchText);
                        // The text goes through ToSqlString before it is placed in the three LIKE
                        // patterns. For "ann" the condition is (firstname LIKE '%ann%' OR lastname
                        // LIKE '%ann%' OR email LIKE '%ann%').
                        crmSearch.Conditions = new string[] { String.Format("(firstname LIKE '%{0}%' OR lastname LIKE '%{0}%' OR email LIKE '%{0}%')", sqlSearch) };
                        // A text shorter than 3 characters, such as "an", still builds the query
                        // but sets the CrmSearch flag to false.
                        if (searchText.Length < 3)
                        {
                            validCrm = false;
                        }
                    }
                    break;
            }

            // These are set for every search type. ValidSearch is always true here, and any type
            // the switch does not handle keeps DefaultSearch with no conditions.
            searchHandler.SearchParams = crmSearch;
            searchHandler.SearchText = searchText;
            searchHandler.CrmSearch = validCrm;
            searchHandler.ValidSearch = true;
            searchHandler.OfflineSearch = offlineSearch;
        }

        /// <summary>
        /// Every result first gets accountname set to "". Contacts are then grouped by accountid,
        /// so one Accounts query fetches all names. For example, contacts A and B with account 3
        /// and C with no account give the query "crmid in (3)"; the name is written to A and B, and
        /// C keeps "".
        /// </summary>
        public override List<CrmObject> AfterCrmSearch(CrmManager crm, List<CrmObject> results)
        {
            Dictionary<string, List<CrmObject>> contactsByAccountId = new Dictionary<string, List<CrmObject>>();
            foreach (CrmObject crmObject in results)
            {
                crmObject.Fields["accountname"] = "";
                string accountId = crmObject.Fields["accountid"];
                if (!String.IsNullOrEmpty(accountId))
                {
                    if (!contactsByAccountId.ContainsKey(accountId)) contactsByAccountId[accountId] = new List<CrmObject>();
                    contactsByAccountId[accountId].Add(crmObject);
                }
            }
            if (contactsByAccountId.Count > 0)
            {
                CrmSearch crmSearch = new CrmSearch
                {
                    Module = Module.Accounts,
                    Fields = new string[] { "crmid", "accountname" },
                    Conditions = new string[] { String.Format("crmid in ({0})", String.Join(",", contactsByAccountId.Keys)) }
                };
                // Each returned crmid is used as a key into the grouping, so it must match the
                // contact's accountid text exactly.
                foreach (CrmObject account in crm.ExtendedSearch(crmSearch))
                {
                    string accountId = account.Fields["crmid"];
                    foreach (CrmObject contactObject in contactsByAccountId[accountId]) contactObject.Fields["accountname"] = account.Fields["accountname"];
                }
            }
            return results;
        }

        /// <summary>
        /// The config is loaded on each call. Contacts are only touched in Outlook when
        /// CreateContacts is on and the contact has an email.
        /// </summary>
        public override void Save(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
            Config config = Default.LoadConfig();
            List<string> contactIds = new List<string>();
            foreach (CustomSource contactData in saveItems)
            {
                string contactId = contactData.Fields["crmid"];
                contactIds.Add(contactId);
                if (config.CreateContacts && !String.IsNullOrEmpty(contactData.Fields["email"]))
                {
                    // An existing Outlook contact with this email keeps its own fields. Only a new
                    // one is filled from the CRM data.
                    ContactItem contactItem = OutlookManager.GetContactByEmail(contactData.Fields["email"]);
                    if (contactItem == null)
                    {
                        contactItem = (ContactItem)FolderManager.ContactFolder.Items.Add(OlItemType.olContactItem);
                        contactItem.FirstName = contactData.Fields["firstname"];
                        contactItem.LastName = contactData.Fields["lastname"];
                        contactItem.Email1Address = contactData.Fields["email"];
                        contactItem.MobileTelephoneNumber = contactData.Fields["mobile"];
                    }
                    // The CRM id is bound to the Outlook contact, new or existing, and the contact
                    // is saved either way.
                    Utility.SetProperty(contactItem.UserProperties, ItemProperty.CrmContactBinding, contactId);
                    contactItem.Save();
                }
            }
            // All selected items are written to the item's contacts JSON, whether or not an
            // Outlook contact was made, before the account binding searches are queued.
            string json = Utility.SaveItems(saveItems);
            Utility.SetProperty(userProperties, ItemProperty.CrmContactsJSON, json);
            SaveAccount(saveItems, userProperties, windowIndex);
        }
        
        /// <summary>
        /// Runs only while connected. It queues one "AccountData" binding search per contact, each
        /// carrying the contact as Tag with the same item properties and window index, and submits
        /// them together. An empty list queues nothing.
        /// </summary>
        private static void SaveAccount(List<CustomSource> contacts, UserProperties userProperties, int windowIndex)
        {
            if (Manager.Connected)
            {
                int count = contacts.Count;
                if (count == 0) return;
                string[] searchNames = new string[contacts.Count];
                SearchArgs[] searchArgsArray = new SearchArgs[contacts.Count];
                for (int x = 0; x < contacts.Count; x++)
                {
                    searchNames[x] = "AccountData";
                    searchArgsArray[x] = new SearchArgs(new Dictionary<string, bool>(), "BindContacts", userProperties, SearchType.Binding, false, windowIndex);
                    searchArgsArray[x].Tag = contacts[x];
                }
                SearchManager.AddSearch(searchNames, searchArgsArray, count);
            }
        }

        /// <summary>
        /// Switches on the marker that GenerateSearch put in Conditions[0]. If the JSON fails to
        /// load, the result is empty and SelectedItems is left as it was.
        /// </summary>
        public override List<CustomSource> OfflineSearch(SearchHandler searchHandler)
        {
            List<CustomSource> results = new List<CustomSource>();
            string conditions = searchHandler.SearchParams.Conditions[0];
            switch (conditions)
            {
                case "SearchType.JSON":
                    if (searchHandler.SearchText != null)
                    {
                        string json = searchHandler.SearchText;
                        object result = null;
                        if (Utility.LoadJson<List<ContactData>>(json, ref result))
                        {
                            searchHandler.SelectedItems = new Dictionary<string, bool>();
                            // Every contact loaded from the stored JSON is returned and marked as
                            // selected by its UniqueIndex.
                            foreach (ContactData contactData in (List<ContactData>)result)
                            {
                                results.Add(contactData);
                                searchHandler.SelectedItems.Add(contactData.UniqueIndex, true);
                            }
                        }
                    }
                    break;
                case "SearchType.Search":
                    // Only Outlook contacts whose binding property holds a valid CRM id are
                    // converted into results.
                    foreach (ContactItem contactItem in OutlookManager.GetContactsBySearch(searchHandler.SearchText))
                    {
                        string contactId = Utility.GetProperty(contactItem.UserProperties, ItemProperty.CrmContactBinding);
                        if (Utility.ValidCrmId(contactId))
                        {
                            ContactData contactData = Convert(contactItem, contactId);
                            if (contactData != null) results.Add(contactData);
                        }
                    }
                    break;
            }
            return results;
        }

        /// <summary>
        /// Returns null for a null item or when no email can be parsed from Email1DisplayName;
        /// OfflineSearch skips those.
        /// </summary>
        private ContactData Convert(ContactItem contactItem, string crmId)
        {
            if (contactItem == null) return null;
            string email = Utility.ParseEmail(contactItem.Email1DisplayName);
            if (email == String.Empty) return null;
            return new ContactData
            {
                Fields =
                {
                    {"crmid", crmId},
                    {"firstname", contactItem.FirstName},
                    {"lastname", contactItem.LastName},
                    {"email", email},
                    {"mobile", contactItem.MobileTelephoneNumber}
                }
            };
        }

        /// <summary>
        /// Offline saving only stores the JSON. It creates no Outlook contacts and queues no
        /// account searches.
        /// </summary>
        public override void OfflineSave(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
            string json = Utility.SaveItems(saveItems);
            Utility.SetProperty(userProperties, ItemProperty.CrmContactsJSON, json);
        }

        public override string GetText()
        {
            return Name;
        }
    }
}
