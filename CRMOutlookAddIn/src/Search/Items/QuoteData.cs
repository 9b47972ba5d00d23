/*
 * Describes CRM quote rows for the search window. It builds quote queries from Id, Text and Hybrid
 * requests, stores chosen quotes as JSON in CrmQuotesJSON, and restores them offline through a
 * sentinel condition. Online results pass through AfterCrmSearch, which adds account names from a
 * separate Accounts query. CompanyName depends on that step because the default query fetches only
 * accountid.
 */
using static CRMOutlookAddIn.Interface.GUI;
using Microsoft.Office.Interop.Outlook;
using DorreNex.priroto;
using System;
using System.Collections.Generic;
using System.Linq;
using DorreNex.priroto.DataObjects;
using CRMOutlookAddIn.Utilities;

namespace CRMOutlookAddIn.Search.Items
{
    public class QuoteData : CustomSource
    {
        /// <summary>
        /// Each read yields a new CrmSearch capped at 100 rows, so conditions set for one search do
        /// not carry over. accountid is requested for the account-name lookup after the search.
        /// </summary>
        public override CrmSearch DefaultSearch
        {
            get
            {
                return new CrmSearch
                {
                    Module = Module.Quotes,
                    Fields = new string[] { "crmid", "subject", "accountid", "createdtime", "validtill" },
                    Limit = 100,
                };
            }
        }
        public string Name
        {
            get
            {
                return GetField("subject");
            }
        }
        /// <summary>
        /// Empty until AfterCrmSearch fills accountname from the Accounts query.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return GetField("accountname");
            }
        }
        public string CreatedDate
        {
            get
            {
                // Empty createdtime passes through unchanged; otherwise Utility parses it and
                // returns a date string.
                string result = GetField("createdtime");
                if (result != String.Empty)
                {
                    result = Utility.GetDate(Utility.ParseDateTime(result));
                }
                return result;
            }
        }
        public string ValidTill
        {
            get
            {
                return GetField("validtill");
            }
        }
        public QuoteData()
        {
            PrimaryKey = "crmid";
            SaveFields.Add("crmid");
            SaveFields.Add("subject");
            SaveFields.Add("createdtime");
            SaveFields.Add("validtill");
        }
        public override void BuildColumns(bool addSelected)
        {
            // A names-only build skips binding to SearchWindow.Quote and setting the title.
            if (!BuildOnlyColumnNames)
            {
                ItemField = SearchWindow.Quote;
                Title = ItemField.Label;
            }
            base.BuildColumns(addSelected);
            AddItem("Name", 200);
            AddItem("CompanyName", 200);
            AddItem("CreatedDate", 100);
            AddItem("ValidTill", 100);
        }
        public override void Save(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
            // Writes the chosen quotes to CrmQuotesJSON, the property read back by Id searches in
            // GenerateSearch.
            String quotes_json = Utility.SaveItems(saveItems);
            Utility.SetProperty(userProperties, ItemProperty.CrmQuotesJSON, quotes_json);
        }
        public override void GenerateSearch(SearchArgs searchArgs, ref SearchHandler searchHandler)
        {
            // Offline mode cannot serve free text, so the search is marked invalid before any
            // parameters are built.
            if (searchArgs.Offline && searchArgs.SearchType == SearchType.Text )
            {
                searchHandler.ValidSearch = false;
                return;
            }
            var searchParams = DefaultSearch;
            string search_text = null;
            string search_sql = null;
            bool crm_search = true;
            bool offline = searchArgs.Offline;
            switch (searchArgs.SearchType)
            {
                case SearchType.Id:
                    UserProperties userProperties = (UserProperties)searchArgs.Search;
                    if (offline)
                    {
                        // Offline, the stored JSON is carried as SearchText, and the sentinel
                        // condition sends it to OfflineSearch.
                        search_text = Utility.GetProperty(userProperties, ItemProperty.CrmQuotesJSON);
                        searchParams.Conditions = new string[] { "SearchType.JSON" };
                    }
                    else
                    {
                        // Online, quotes of the linked accounts and the stored quotes are combined
                        // with OR. Accounts 3 and 8 with stored quote 55 give SearchText 3,8-55
                        // and crm_quotes.accountid in (3,8) OR crmid in (55). Only stored quotes
                        // are pre-selected; if both lists are empty, no condition is set.
                        List<int> accounts = GetAccountIds(searchArgs, userProperties);
                        List<string> prifields;
                        Utility.GetPrimaryFieldsFromProperty(userProperties, ItemProperty.CrmQuotesJSON, out prifields);
                        if (accounts.Count > 0 || prifields.Count > 0)
                        {
                            string account_ids = String.Join(",", accounts);
                            string quote_ids = String.Join(",", prifields);
                            search_text = account_ids + "-" + quote_ids;
                            List<string> conditions = new List<string>();
                            if (accounts.Count > 0)
                            {
                                conditions.Add($"crm_quotes.accountid in ({account_ids})");
                            }
                            if (prifields.Count > 0)
                            {
                                searchHandler.SelectedItems = prifields.ToDictionary(key => key, value => true);
                                conditions.Add($"crmid in ({quote_ids})");
                            }
                            searchParams.Conditions = new string[] { String.Join(" OR ", conditions) };
                        }
                    }
                    break;
                case SearchType.Text:
                    search_text = searchArgs.SearchText;
                    search_sql = Utility.ToSqlString(search_text);
                    // Matches the subject by substring; text shorter than three characters keeps
                    // the condition but sets CrmSearch false.
                    searchParams.Conditions = new string[] { $"(subject LIKE '%{search_sql}%')" };
                    if (search_text.Length < 3)
                    {
                        crm_search = false;
                    }
                    break;
                case SearchType.Hybrid:
                    if (searchArgs.SearchText.Contains("߷"))
                    {
                        // Only the first separator splits the text; digits and commas from the
                        // part before it become account ids.
                        string[] array = searchArgs.SearchText.Split(new[] { '߷' }, 2);
                        string ids = new string(array[0].Where(c => char.IsDigit(c) || c == ',').ToArray());
                        search_text = array[1];
                        search_sql = Utility.ToSqlString(search_text);
                        // Subject matches by substring and quote_no exactly; the account clause is
                        // added only if the id part holds a digit.
                        searchParams.Conditions = new string[] { "(subject LIKE '%" + search_sql + "%' OR quote_no='" + search_sql + "'" + (ids.Any(char.IsDigit) ? " OR crm_quotes.accountid in (" + ids + ")" : "") + ")" };
                        // Separator searches are sorted descending by account id; plain Hybrid
                        // searches keep the default order.
                        searchParams.SortOrder = new CrmSortOrder("crm_quotes.accountid", SearchOrder.DESC);
                    }
                    else
                    {
                        search_text = searchArgs.SearchText;
                        search_sql = Utility.ToSqlString(search_text);
                        searchParams.Conditions = new string[] { "(subject LIKE '%" + search_sql + "%' OR quote_no='" + search_sql + "')" };
                    }
                    // The three-character threshold applies to the search part after any
                    // separator.
                    if (search_text.Length < 3)
                    {
                        crm_search = false;
                    }
                    break;
            }
            searchHandler.SearchParams = searchParams;
            searchHandler.SearchText = search_text;
            searchHandler.CrmSearch = crm_search;
            searchHandler.ValidSearch = true;
            searchHandler.OfflineSearch = offline;
        }
        public override List<CrmObject> AfterCrmSearch(CrmManager crm, List<CrmObject> results)
        {
            // Quotes are bucketed by account id for a single name lookup. Clearing accountname
            // first leaves quotes without an account with an empty name.
            Dictionary<string, List<CrmObject>> map = new Dictionary<string, List<CrmObject>>();
            foreach (CrmObject data in results)
            {
                data.Fields["accountname"] = "";
                string accountid = data.Fields["accountid"];
                if (!String.IsNullOrEmpty(accountid))
                {
                    if (!map.ContainsKey(accountid))
                    {
                        map[accountid] = new List<CrmObject>();
                    }
                    map[accountid].Add(data);
                }
            }
            if (map.Count > 0)
            {
                // Example: quotes Q1 and Q2 on account 9 give the query crmid in (9), and both
                // receive that account's name.
                CrmSearch crmSearch = new CrmSearch
                {
                    Module = Module.Accounts,
                    Fields = new string[] { "crmid", "accountname" },
                    Conditions = new string[] { String.Format("crmid in ({0})", String.Join(",", map.Keys)) }
                };
                foreach (CrmObject account in crm.ExtendedSearch(crmSearch))
                {
                    string accountid = account.Fields["crmid"];
                    foreach (CrmObject quote in map[accountid])
                    {
                        quote.Fields["accountname"] = account.Fields["accountname"];
                    }
                }
            }
            // Returns the input list itself, with names filled in place.
            return results;
        }
        public override List<CustomSource> OfflineSearch(SearchHandler searchHandler)
        {
            List<CustomSource> results = new List<CustomSource>();
            // Only the offline Id sentinel is served; any other condition returns no items.
            if (searchHandler.SearchParams.Conditions[0] == "SearchType.JSON")
            {
                string search_text = searchHandler.SearchText;
                if (search_text != null)
                {
                    Object searchResults = null;
                    if (Utility.LoadJson<List<QuoteData>>(search_text, ref searchResults))
                    {
                        // Restored quotes are returned and each is marked selected by UniqueIndex;
                        // a null property or failed load leaves the result empty.
                        searchHandler.SelectedItems = new Dictionary<string, bool>();
                        foreach (QuoteData quoteData in (List<QuoteData>)searchResults)
                        {
                            results.Add(quoteData);
                            searchHandler.SelectedItems.Add(quoteData.UniqueIndex, true);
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
