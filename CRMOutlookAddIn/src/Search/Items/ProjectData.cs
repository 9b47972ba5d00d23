/*
 * Provides project search for an Outlook item: it builds CRM project queries from stored ids, from
 * name text, or from a hybrid string that can carry account ids. It adds account names to online
 * results and stores at most one chosen project as JSON on the item. Offline, only Id searches
 * produce items, through the stored JSON. An offline Text search is marked invalid, and an offline
 * Hybrid search builds normal conditions that OfflineSearch does not match, so it returns no
 * items.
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
    public class ProjectData : CustomSource
    {
        /// <summary>
        /// A new CrmSearch is built on each get. Projects use the field name account_id, which
        /// AfterCrmSearch reads.
        /// </summary>
        public override CrmSearch DefaultSearch
        {
            get
            {
                return new CrmSearch
                {
                    Module = Module.Projects,
                    Fields = new string[] { "crmid", "project_no", "project_name", "account_id" },
                    Limit = 100
                };
            }
        }

        public string Number
        {
            get { return GetField("project_no"); }
        }

        public string Name
        {
            get { return GetField("project_name"); }
        }

        public string CompanyName
        {
            get { return GetField("accountname"); }
        }

        /// <summary>
        /// account_id and accountname are not in SaveFields, so stored JSON carries only the
        /// number, name and id.
        /// </summary>
        public ProjectData() : base()
        {
            PrimaryKey = "crmid";
            SaveFields.Add("crmid");
            SaveFields.Add("project_no");
            SaveFields.Add("project_name");
        }

        /// <summary>
        /// Uses the same column set-up as the other sources, with the SearchWindow.Project field
        /// and label.
        /// </summary>
        public override void BuildColumns(bool addSelected)
        {
            if (!BuildOnlyColumnNames)
            {
                ItemField = SearchWindow.Project;
                Title = SearchWindow.Project.Label;
            }
            base.BuildColumns(addSelected);
            AddItem("Number", 100);
            AddItem("Name", 300);
            AddItem("CompanyName", 200);
        }

        /// <summary>
        /// RemoveRange changes the caller's list, so only the first project is stored. For example,
        /// three items lose indexes 1 and 2.
        /// </summary>
        public override void Save(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
            if (saveItems.Count > 1) saveItems.RemoveRange(1, saveItems.Count - 1);
            string json = Utility.SaveItems(saveItems);
            Utility.SetProperty(userProperties, ItemProperty.CrmProjectsJSON, json);
        }

        public override void GenerateSearch(SearchArgs searchArgs, ref SearchHandler searchHandler)
        {
            // An offline Text search stops here with ValidSearch false, and the other handler
            // fields are left untouched.
            if (searchArgs.Offline && searchArgs.SearchType == SearchType.Text)
            {
                searchHandler.ValidSearch = false;
                return;
            }

            CrmSearch crmSearch = DefaultSearch;

            string searchText = null;
            string sqlSearch = null;
            bool validCrm = true;
            bool offlineSearch = searchArgs.Offline;

            switch (searchArgs.SearchType)
            {
                case SearchType.Id:
                    UserProperties userProperties = (UserProperties)searchArgs.Search;
                    if (offlineSearch)
                    {
                        searchText = Utility.GetProperty(userProperties, ItemProperty.CrmProjectsJSON);
                        crmSearch.Conditions = new string[] { "SearchType.JSON" };
                    }
                    else
                    {
                        // Same scheme as for contacts: account ids come from GetAccountIds, and
                        // stored project ids are kept only if they parse as int.
                        List<int> accountIds = GetAccountIds(searchArgs, userProperties);

                        List<string> projectIds;
                        Utility.GetPrimaryFieldsFromProperty(userProperties, ItemProperty.CrmProjectsJSON, out projectIds);
                        projectIds = projectIds.Where((string id) => { int number; return int.TryParse(id, out number); }).ToList();

                        if (accountIds.Count > 0 || projectIds.Count > 0)
                        {
                            string accountListString = String.Join(",", accountIds);
                            string projectListString = String.Join(",", projectIds);

                            // For example, account 3 and projects 40 and 41 give "3-40,41".
                            searchText = accountListString + "-" + projectListString;

                            List<string> conditionsList = new List<string>();
                            if (accountIds.Count > 0)
                            {
                                conditionsList.Add(String.Format("crm_projects.account_id in ({0})", accountListString));
                            }
                            if (projectIds.Count > 0)
                            {
                                searchHandler.SelectedItems = projectIds.ToDictionary((string key) => { return key; }, (string value) => { return true; });
                                conditionsList.Add(String.Format("crmid in ({0})", projectListString));
                            }
                            // This gives a single OR condition, for example
                            // "crm_projects.account_id in (3) OR crmid in (40,41)", with only the
                            // stored projects marked as selected.
                            crmSearch.Conditions = new string[] { String.Join(" OR ", conditionsList) };
                        }
                    }
                    break;
                case SearchType.Text:
                    searchText = searchArgs.SearchText;
                    sqlSearch = Utility.ToSqlString(searchText);
                    // Text search matches project names only. It runs only online, since offline
                    // Text returned earlier.
                    crmSearch.Conditions = new string[] { String.Format("project_name LIKE '%{0}%'", sqlSearch) };
                    if (searchText.Length < 3)
                    {
                        validCrm = false;
                    }
                    break;
                case SearchType.Hybrid:
                    // A hybrid text holding the separator character U+07F7 is split into an
                    // account id part and the search text. At most two parts are made, so later
                    // separators stay in the text.
                    if (searchArgs.SearchText.Contains("\u07F7"))
                    {
                        string[] searchParts = searchArgs.SearchText.Split(new char[] { '\u07F7' }, 2);
                        // Account ids are trimmed and kept only if numeric, so " 4, x,7" becomes
                        // "4,7". If none remain the account condition is left out.
                        string accountId = String.Join(",", searchParts[0].Split(',').Select((string part) => part.Trim()).Where((string part) => { int number; return int.TryParse(part, out number); }));
                        searchText = searchParts[1];
                        sqlSearch = Utility.ToSqlString(searchText);

                        // Matches the name by LIKE or the number exactly, and adds projects of the
                        // listed accounts when there are any. Accounts 4 and 7 add "OR
                        // crm_projects.account_id in (4,7)" inside the parentheses.
                        crmSearch.Conditions = new string[] { "(project_name LIKE '%" + sqlSearch + "%' OR project_no='" + sqlSearch + "'" + (accountId.Length > 0 ? " OR crm_projects.account_id in (" + accountId + ")" : "") + ")" };
                        // Results are sorted by account id in descending order.
                        crmSearch.SortOrder = new CrmSortOrder("crm_projects.account_id", SearchOrder.DESC);
                    }
                    else
                    {
                        searchText = searchArgs.SearchText;
                        sqlSearch = Utility.ToSqlString(searchText);
                        crmSearch.Conditions = new string[] { "(project_name LIKE '%" + sqlSearch + "%' OR project_no='" + sqlSearch + "')" };
                    }
                    // The 3-character minimum applies to the text after the separator, so a hybrid
                    // string whose text part is "ab" sets CrmSearch to false.
                    if (searchText.Length < 3)
                    {
                        validCrm = false;
                    }
                    break;
            }

            searchHandler.SearchParams = crmSearch;
            searchHandler.SearchText = searchText;
            searchHandler.CrmSearch = validCrm;
            searchHandler.ValidSearch = true;
            searchHandler.OfflineSearch = offlineSearch;
        }

        /// <summary>
        /// Every result first gets accountname set to "", so projects with no account or no match
        /// still have a value. One Accounts query then covers every account id found.
        /// </summary>
        public override List<CrmObject> AfterCrmSearch(CrmManager crm, List<CrmObject> results)
        {
            Dictionary<string, List<CrmObject>> projectsByAccountId = new Dictionary<string, List<CrmObject>>();
            foreach (CrmObject crmObject in results)
            {
                crmObject.Fields["accountname"] = "";
                string accountId = crmObject.Fields["account_id"];
                if (!String.IsNullOrEmpty(accountId))
                {
                    // Groups projects by account id so a single IN query covers all projectsByAccountId, and
                    // each name is written to every project of that account.
                    if (!projectsByAccountId.ContainsKey(accountId)) projectsByAccountId[accountId] = new List<CrmObject>();
                    projectsByAccountId[accountId].Add(crmObject);
                }
            }
            if (projectsByAccountId.Count > 0)
            {
                CrmSearch crmSearch = new CrmSearch
                {
                    Module = Module.Accounts,
                    Fields = new string[] { "crmid", "accountname" },
                    Conditions = new string[] { String.Format("crmid in ({0})", String.Join(",", projectsByAccountId.Keys)) }
                };
                foreach (CrmObject account in crm.ExtendedSearch(crmSearch))
                {
                    // Each returned crmid is used as the lookup key, so it must match the
                    // project's account_id text exactly.
                    string accountId = account.Fields["crmid"];
                    foreach (CrmObject projectObject in projectsByAccountId[accountId]) projectObject.Fields["accountname"] = account.Fields["accountname"];
                }
            }
            return results;
        }

        /// <summary>
        /// Only the "SearchType.JSON" marker with stored text yields results. Any other condition
        /// returns an empty list.
        /// </summary>
        public override List<CustomSource> OfflineSearch(SearchHandler searchHandler)
        {
            List<CustomSource> results = new List<CustomSource>();
            if (searchHandler.SearchParams.Conditions[0] == "SearchType.JSON" && searchHandler.SearchText != null)
            {
                string json = searchHandler.SearchText;
                object result = null;
                if (Utility.LoadJson<List<ProjectData>>(json, ref result))
                {
                    // Every project loaded from the stored JSON is returned and marked as
                    // selected.
                    searchHandler.SelectedItems = new Dictionary<string, bool>();
                    foreach (ProjectData projectData in (List<ProjectData>)result)
                    {
                        results.Add(projectData);
                        searchHandler.SelectedItems.Add(projectData.UniqueIndex, true);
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
