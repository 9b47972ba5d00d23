/*
 * Describes CRM account rows for the search window. It builds the default account query, turns
 * each kind of search request into conditions on a SearchHandler, and stores chosen accounts as
 * JSON on an Outlook item's user properties. Save writes that JSON to CrmAccountsJSON and
 * GenerateSearch reads it back. Online, the stored ids become a crmid query. Offline, the raw JSON
 * is flagged with a sentinel condition that OfflineSearch recognises and deserialises.
 */
using CRMOutlookAddIn.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using static CRMOutlookAddIn.Interface.GUI;
using Microsoft.Office.Interop.Outlook;
using CRMOutlookAddIn.Interface.Components;
using DorreNex.priroto.DataObjects;
using DorreNex.priroto;

namespace CRMOutlookAddIn.Search.Items
{
    public class AccountData : CustomSource
    {
        /// <summary>
        /// A new CrmSearch is built on every read, so GenerateSearch can set Conditions and
        /// SortOrder on its copy without affecting later searches. It asks for at most 100 rows.
        /// </summary>
        public override CrmSearch DefaultSearch
        {
            get
            {
                return new CrmSearch
                {
                    Module = Module.Accounts,
                    Fields = new string[] { "crmid", "accountname", "email1", "phone", "ship_street", "ship_city", "passive" },
                    Limit = 100,
                };
            }
        }
        public string Name
        {
            get
            {
                return GetField("accountname");
            }
        }
        public string Email
        {
            get
            {
                return GetField("email1");
            }
        }
        public string Phone
        {
            get
            {
                return GetField("phone");
            }
        }
        public string Address
        {
            get
            {
                return GetField("ship_street");
            }
        }
        public string City
        {
            get
            {
                return GetField("ship_city");
            }
        }
        public AccountData()
        {
            PrimaryKey = "crmid";
            SaveFields.Add("crmid");
            SaveFields.Add("accountname");
        }
        public override void BuildColumns(bool addSelected)
        {
            // Column-name-only builds leave the window binding and title alone; otherwise the grid
            // is tied to SearchWindow.Account and takes its label as title.
            if (!BuildOnlyColumnNames)
            {
                ItemField = SearchWindow.Account;
                Title = ItemField.Label;
            }
            // Base columns come first; the AddItem strings match the display property names above.
            base.BuildColumns(addSelected);
            AddItem("Name", 150);
            AddItem("Email", 150);
            AddItem("Phone", 100);
            AddItem("Address", 150);
            AddItem("City", 100);
        }
        public override void Save(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
            // GenerateSearch reads this same property back for Id and Binding searches.
            String accounts_json = Utility.SaveItems(saveItems);
            Utility.SetProperty(userProperties, ItemProperty.CrmAccountsJSON, accounts_json);
        }
        public override void GenerateSearch(SearchArgs searchArgs, ref SearchHandler searchHandler)
        {
            // Free-text search has no offline source, so it is refused before anything else on the
            // handler is set.
            if(searchArgs.Offline&&searchArgs.SearchType==SearchType.Text)
            {
                searchHandler.ValidSearch = false;
                return;
            }
            CrmSearch searchParams = DefaultSearch;
            string search_text = null;
            bool crm_search = true;
            bool offline = searchArgs.Offline;
            switch (searchArgs.SearchType)
            {
                case SearchType.Id:
                    UserProperties userProperties = (UserProperties)searchArgs.Search;
                    if (offline)
                    {
                        search_text = Utility.GetProperty(userProperties, ItemProperty.CrmAccountsJSON);
                        searchParams.Conditions = new string[] { "SearchType.JSON" };
                    }
                    else
                    {
                        // Online, stored ids 12 and 40 give crmid in (12,40) and are pre-marked as
                        // selected; with no stored ids no condition is set and SearchText stays
                        // null.
                        List<string> prifields;
                        Utility.GetPrimaryFieldsFromProperty(userProperties, ItemProperty.CrmAccountsJSON, out prifields);
                        if (prifields.Count > 0)
                        {
                            search_text = String.Join(",", prifields);
                            searchParams.Conditions = new string[] { "crmid in (" + search_text + ")" };
                            searchHandler.SelectedItems = prifields.ToDictionary(key => key, value => true);
                        }
                    }
                    break;
                case SearchType.Text:
                    search_text = searchArgs.SearchText;
                    string search_sql = Utility.ToSqlString(search_text);
                    searchParams.Conditions = new string[] { "(accountname LIKE '%" + search_sql + "%' OR crm_account.email1 LIKE '%" + search_sql + "%')" };
                    // Text shorter than three characters, such as ab, still gets its condition but
                    // leaves CrmSearch false.
                    if (search_text.Length < 3)
                    {
                        crm_search = false;
                    }
                    break;
                case SearchType.Binding:
                    // Only an online search tagged with a contact binds; otherwise no condition is
                    // assigned.
                    if (searchHandler.Tag is ContactData&&!offline)
                    {
                        string contact_account = ((ContactData)searchHandler.Tag).Fields["accountid"];
                        // A contact without an account has nothing to bind to, so the search is
                        // marked invalid.
                        if (String.IsNullOrEmpty(contact_account))
                        {
                            searchHandler.ValidSearch = false;
                            return;
                        }
                        List<string> prifields;
                        UserProperties itemProperties = (UserProperties)searchArgs.Search;
                        Utility.GetPrimaryFieldsFromProperty(itemProperties, ItemProperty.CrmAccountsJSON, out prifields);
                        // The contact's account joins the ids already stored on the item in one
                        // crmid list, and the Tag is then swapped from the contact to the item's
                        // properties.
                        prifields.Add(contact_account);
                        if (prifields.Count > 0)
                        {
                            search_text = String.Join(",", prifields);
                            searchParams.Conditions = new string[] { "crmid in (" + search_text + ")" };
                            searchHandler.Tag = itemProperties;
                        }
                    }
                    break;
                case SearchType.Hybrid:
                    // The separator splits the text into an id part and a search part; only its
                    // first occurrence splits.
                    if (searchArgs.SearchText.Contains("߷"))
                    {
                        string[] array = searchArgs.SearchText.Split(new[] { '߷' }, 2);
                        // The id part keeps only digits and commas, so 12, 34x becomes 12,34 and
                        // adds crmid in (12,34) to the name and email match. An id part without
                        // digits adds no id clause.
                        string ids = new string(array[0].Where(c => char.IsDigit(c) || c == ',').ToArray());
                        search_text = array[1];
                        search_sql = Utility.ToSqlString(search_text);
                        searchParams.Conditions = new string[] { "(accountname LIKE '%" + search_sql + "%' OR crm_account.email1 LIKE '%" + search_sql + "%'" + (ids.Any(char.IsDigit) ? " OR crmid in (" + ids + ")" : "") + ")" };
                        searchParams.SortOrder = new CrmSortOrder("crm_account.accountid", SearchOrder.DESC);
                    }
                    else
                    {
                        search_text = searchArgs.SearchText;
                        search_sql = Utility.ToSqlString(search_text);
                        searchParams.Conditions = new string[] { "(accountname LIKE '%" + search_sql + "%' OR crm_account.email1 LIKE '%" + search_sql + "%')" };
                    }
                    if (search_text.Length < 3)
                    {
                        crm_search = false;
                    }
                    break;
            }
            // Every case that reaches here marks the search valid, including those that set no
            // condition.
            searchHandler.SearchParams = searchParams;
            searchHandler.SearchText = search_text;
            searchHandler.CrmSearch = crm_search;
            searchHandler.ValidSearch = true;
            searchHandler.OfflineSearch = offline;
        }
        public override List<CustomSource> OfflineSearch(SearchHandler searchHandler)
        {
            List<CustomSource> results = new List<CustomSource>();
            // Only the offline Id sentinel is served; any other condition yields an empty list.
            if (searchHandler.SearchParams.Conditions[0] == "SearchType.JSON")
            {
                string search_text = searchHandler.SearchText;
                if (search_text != null)
                {
                    Object searchResults = null;
                    if (Utility.LoadJson<List<AccountData>>(search_text, ref searchResults))
                    {
                        // Each restored account is returned and marked selected under its
                        // UniqueIndex; a null property or failed load leaves the list empty.
                        searchHandler.SelectedItems = new Dictionary<string, bool>();
                        foreach (AccountData accountData in (List<AccountData>)searchResults)
                        {
                            results.Add(accountData);
                            searchHandler.SelectedItems.Add(accountData.UniqueIndex, true);
                        }
                    }
                }
            }
            return results;
        }
        public override string GetText()
        {
            return Name;
        }
    }
}
