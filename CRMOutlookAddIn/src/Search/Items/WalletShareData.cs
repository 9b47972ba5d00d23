/*
 * Provides wallet share search for an Outlook item. The data lives in the ProductCart module and
 * is keyed only by name. A Text search ignores the typed text and lists every cart with
 * access_typeid = 5, while an Id search reloads the names stored as JSON on the item. Offline,
 * only Id searches work, through that JSON. Selected results are collapsed to one entry per name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using CRMOutlookAddIn.Utilities;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;
using DorreNex.priroto;
using static CRMOutlookAddIn.Interface.GUI;

namespace CRMOutlookAddIn.Search.Items
{
    public class WalletShareData : CustomSource
    {
        #region Properties
        
        /// <summary>
        /// Only name is requested. It is both the primary key and the only saved field.
        /// </summary>
        public override CrmSearch DefaultSearch
        {
            get
            {
                return new CrmSearch
                {
                    Module = Module.ProductCart,
                    Fields = new string[] { "name" },
                    Limit = 100
                };
            }
        }

        public string Name
        {
            get { return GetField("name"); }
        }

        #endregion Properties

        #region Constructors

        public WalletShareData() : base()
        {
            PrimaryKey = "name";
            SaveFields.Add("name");
        }

        #endregion Constructors

        #region Methods

        public override void BuildColumns(bool addSelected)
        {
            if (!BuildOnlyColumnNames)
            {
                ItemField = SearchWindow.WalletShare;
                Title = SearchWindow.WalletShare.Label;
            }
            base.BuildColumns(addSelected);
            AddItem("Name", 400);
        }

        /// <summary>
        /// Every selected item is written to the wallet shares JSON; nothing is created in Outlook.
        /// </summary>
        public override void Save(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
            string json = Utility.SaveItems(saveItems);
            Utility.SetProperty(userProperties, ItemProperty.CrmWalletSharesJSON, json);
        }

        public override void GenerateSearch(SearchArgs searchArgs, ref SearchHandler searchHandler)
        {
            // An offline Text search stops here with ValidSearch false and the other handler
            // fields left untouched.
            if (searchArgs.Offline && searchArgs.SearchType == SearchType.Text)
            {
                searchHandler.ValidSearch = false;
                return;
            }

            CrmSearch crmSearch = DefaultSearch;

            string searchText = null;
            bool offlineSearch = searchArgs.Offline;

            switch (searchArgs.SearchType)
            {
                case SearchType.Id:
                    UserProperties userProperties = (UserProperties)searchArgs.Search;
                    if (offlineSearch)
                    {
                        searchText = Utility.GetProperty(userProperties, ItemProperty.CrmWalletSharesJSON);
                        crmSearch.Conditions = new string[] { "SearchType.JSON" };
                    }
                    else
                    {
                        List<string> primaryFields;
                        Utility.GetPrimaryFieldsFromProperty(userProperties, ItemProperty.CrmWalletSharesJSON, out primaryFields);
                        // SelectedItems is keyed by the raw stored names, and each list entry is
                        // then replaced by its ToSqlString form in single quotes. The order
                        // matters: the keys must be recorded before the entries are rewritten.
                        searchHandler.SelectedItems = new Dictionary<string, bool>();
                        for (int x = 0; x < primaryFields.Count; x++)
                        {
                            searchHandler.SelectedItems.Add(primaryFields[x], true);
                            primaryFields[x] = String.Format("'{0}'", Utility.ToSqlString(primaryFields[x]));
                        }

                        // With no stored names, no condition is set and SearchText stays null.
                        if (primaryFields.Count > 0)
                        {
                            searchText = String.Join(",", primaryFields);
                            // The name list and the access type filter go in as two separate
                            // Conditions entries.
                            crmSearch.Conditions = new string[] { String.Format("crm_product_cart.name in ({0})", searchText), "access_typeid = 5" };
                        }
                    }
                    break;
                case SearchType.Text:
                    // The typed text is not used. SearchText is empty and only the access type
                    // filter applies.
                    searchText = String.Empty;
                    crmSearch.Conditions = new string[] { String.Format("access_typeid = 5") };
                    break;
            }

            searchHandler.SearchParams = crmSearch;
            searchHandler.SearchText = searchText;
            // Unlike contacts and projects, there is no 3-character minimum, so CrmSearch is
            // always true.
            searchHandler.CrmSearch = true;
            searchHandler.ValidSearch = true;
            searchHandler.OfflineSearch = offlineSearch;
        }

        public override List<CustomSource> OfflineSearch(SearchHandler searchHandler)
        {
            List<CustomSource> results = new List<CustomSource>();
            // Only the "SearchType.JSON" marker with stored text yields results. Each loaded share
            // is returned and marked as selected.
            if (searchHandler.SearchParams.Conditions[0] == "SearchType.JSON" && searchHandler.SearchText != null)
            {
                string json = searchHandler.SearchText;
                object result = null;
                if (Utility.LoadJson<List<WalletShareData>>(json, ref result))
                {
                    searchHandler.SelectedItems = new Dictionary<string, bool>();
                    foreach (WalletShareData walletData in (List<WalletShareData>)result)
                    {
                        results.Add(walletData);
                        searchHandler.SelectedItems.Add(walletData.UniqueIndex, true);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Groups by name and keeps one item per name, in first-appearance order. The selectAll
        /// flag is not used. For example, [A, B, A] becomes [A, B].
        /// </summary>
        public override List<CustomSource> AfterSelectResults(List<CustomSource> results, bool selectAll)
        {
            return results.GroupBy((CustomSource result) =>
            {
                return result.Fields["name"];
            }).Select((IGrouping<string, CustomSource> group) =>
            {
                return group.First(); // keep first item only
            }).ToList();
        }

        /// <summary>
        /// The display text is the share name.
        /// </summary>
        public override string GetText()
        {
            return Name;
        }

        #endregion Methods
    }
}
