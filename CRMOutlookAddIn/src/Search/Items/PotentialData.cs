/*
 * Describes CRM potential rows for the search window, following the same pattern as the other
 * search item types. GenerateSearch turns a search request into conditions on a SearchHandler, and
 * Save and OfflineSearch round-trip the chosen potentials as JSON in CrmPotentialsJSON. After an
 * online query, AfterCrmSearch runs a second Accounts query to fill accountname, which the first
 * query does not fetch. CompanyName reads that filled-in field.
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
    public class PotentialData : CustomSource
    {
        /// <summary>
        /// A new instance is returned on each read, so per-search changes stay local. accountid is
        /// fetched only so AfterCrmSearch can look up company names.
        /// </summary>
        public override CrmSearch DefaultSearch
        {
            get
            {
                return new CrmSearch
                {
                    Module = Module.Potentials,
                    Fields = new string[] { "crmid", "potentialname", "accountid", "createdtime", "closingdate" },
                    Limit = 100,
                };
            }
        }
        public string Name
        {
            get
            {
                return GetField("potentialname");
            }
        }
        /// <summary>
        /// Holds a value only once AfterCrmSearch has copied the account name in; otherwise it is
        /// empty.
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
                // An empty createdtime is returned as is; any other value is parsed and
                // reformatted as a date by Utility.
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
                return GetField("closingdate");
            }
        }
        public PotentialData()
        {
            PrimaryKey = "crmid";
            SaveFields.Add("crmid");
            SaveFields.Add("potentialname");
            SaveFields.Add("closingdate");
            SaveFields.Add("createdtime");
        }
        public override void BuildColumns(bool addSelected)
        {
            // The window binding and title are set only for a full build, not when just column
            // names are needed.
            if (!BuildOnlyColumnNames)
            {
                ItemField = SearchWindow.Potential;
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
            // Stores the serialised selection in CrmPotentialsJSON, the property GenerateSearch
            // later reads for Id searches.
            String potentials_json = Utility.SaveItems(saveItems);
            Utility.SetProperty(userProperties, ItemProperty.CrmPotentialsJSON, potentials_json);
        }
        public override void GenerateSearch(SearchArgs searchArgs, ref SearchHandler searchHandler)
        {
            // Offline free-text search has no source, so it is marked invalid at once.
            if (searchArgs.Offline && searchArgs.SearchType == SearchType.Text)
            {
                searchHandler.ValidSearch = false;
                return;
            }
            CrmSearch searchParams = DefaultSearch;
            string search_text = null;
            string search_sql = null;
            bool crm_search = true;
            bool offline = searchArgs.Offline;
            switch(searchArgs.SearchType)
            {
                case SearchType.Id:
                    UserProperties userProperties = (UserProperties)searchArgs.Search;
                    if(offline)
                    {
                        // Offline, the raw JSON travels as SearchText, and the sentinel condition
                        // routes it to OfflineSearch.
                        search_text = Utility.GetProperty(userProperties, ItemProperty.CrmPotentialsJSON);
                        searchParams.Conditions = new string[] { "SearchType.JSON" };
                    }
                    else
                    {
                        // Online, potentials are found both by linked account and by stored id.
                        // For example, accounts 5 and 7 with stored potential 101 give SearchText
                        // 5,7-101 and the condition crm_potential.accountid in (5,7) OR crmid in
                        // (101). Only the stored potential ids are pre-selected; with neither list
                        // filled no condition is set.
                        List<int> accounts = GetAccountIds(searchArgs, userProperties);
                        List<string> prifields;
                        Utility.GetPrimaryFieldsFromProperty(userProperties, ItemProperty.CrmPotentialsJSON, out prifields);
                        if(accounts.Count>0||prifields.Count>0)
                        {
                            string account_ids = String.Join(",", accounts);
                            string potential_ids = String.Join(",", prifields);
                            search_text = account_ids + "-" + potential_ids;
                            List<string> conditions = new List<string>();
                            if(accounts.Count>0)
                            {
                                conditions.Add($"crm_potential.accountid in ({account_ids})");
                            }
                            if(prifields.Count>0)
                            {
                                searchHandler.SelectedItems = prifields.ToDictionary(key => key, value => true);
                                conditions.Add($"crmid in ({potential_ids})");
                            }
                            searchParams.Conditions = new string[] { String.Join(" OR ", conditions) };
                        }
                    }
                    break;
                case SearchType.Text:
                    search_text = searchArgs.SearchText;
                    search_sql = Utility.ToSqlString(search_text);
                    // Matches the text anywhere in the potential name; text under three characters
                    // still gets the condition but leaves CrmSearch false.
                    searchParams.Conditions = new string[] { $"(potentialname LIKE '%{search_sql}%')" };
                    if (search_text.Length < 3)
                    {
                        crm_search = false;
                    }
                    break;
                case SearchType.Hybrid:
                    if (searchArgs.SearchText.Contains("߷"))
                    {
                        // Only the first separator splits the text. The id part keeps digits and
                        // commas only and is matched against the potential's account, not its own
                        // crmid.
                        string[] array = searchArgs.SearchText.Split(new[] { '߷' }, 2);
                        string ids = new string(array[0].Where(c => char.IsDigit(c) || c == ',').ToArray());
                        search_text = array[1];
                        search_sql = Utility.ToSqlString(search_text);
                        // The search part matches the name by substring or potential_no exactly.
                        // An id part with no digits adds no account clause.
                        searchParams.Conditions = new string[] { "(potentialname LIKE '%" + search_sql + "%' OR potential_no='" + search_sql + "'" + (ids.Any(char.IsDigit) ? " OR crm_potential.accountid in (" + ids + ")" : "") + ")" };
                        // Only separator searches are sorted, descending by account id.
                        searchParams.SortOrder = new CrmSortOrder("crm_potential.accountid", SearchOrder.DESC);
                    }
                    else
                    {
                        search_text = searchArgs.SearchText;
                        search_sql = Utility.ToSqlString(search_text);
                        searchParams.Conditions = new string[] { "(potentialname LIKE '%" + search_sql + "%' OR potential_no='" + search_sql + "')" };
                    }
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
            // Groups potentials by account id so one Accounts query serves them all. accountname
            // is blanked first, so potentials without an account keep an empty value.
            Dictionary<string, List<CrmObject>> map = new Dictionary<string, List<CrmObject>>();
            foreach(CrmObject data in results)
            {
                data.Fields["accountname"] = "";
                string accountid = data.Fields["accountid"];
                if(!String.IsNullOrEmpty(accountid))
                {
                    if(!map.ContainsKey(accountid))
                    {
                        map[accountid] = new List<CrmObject>();
                    }
                    map[accountid].Add(data);
                }
            }
            if(map.Count>0)
            {
                // Example: potentials A and B on account 5 and C with none give map {5: [A, B]}.
                // The query crmid in (5) then names both A and B, and C keeps an empty name.
                CrmSearch crmSearch = new CrmSearch
                {
                    Module = Module.Accounts,
                    Fields = new string[] { "crmid", "accountname" },
                    Conditions = new string[] { String.Format("crmid in ({0})", String.Join(",", map.Keys)) }
                };
                foreach (CrmObject account in crm.ExtendedSearch(crmSearch))
                {
                    string accountid = account.Fields["crmid"];
                    foreach(CrmObject potential in map[accountid])
                    {
                        potential.Fields["accountname"] = account.Fields["accountname"];
                    }
                }
            }
            // The same list is returned, changed in place.
            return results;
        }
        public override List<CustomSource> OfflineSearch(SearchHandler searchHandler)
        {
            List<CustomSource> results = new List<CustomSource>();
            // Only the sentinel set by an offline Id search is handled; other conditions return an
            // empty list.
            if (searchHandler.SearchParams.Conditions[0] == "SearchType.JSON")
            {
                string search_text = searchHandler.SearchText;
                if (search_text != null)
                {
                    Object searchResults = null;
                    if (Utility.LoadJson<List<PotentialData>>(search_text, ref searchResults))
                    {
                        // Each deserialised potential is returned and pre-selected by UniqueIndex;
                        // Dictionary.Add throws if two share one.
                        searchHandler.SelectedItems = new Dictionary<string, bool>();
                        foreach (PotentialData potentialData in (List<PotentialData>)searchResults)
                        {
                            results.Add(potentialData);
                            searchHandler.SelectedItems.Add(potentialData.UniqueIndex, true);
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
