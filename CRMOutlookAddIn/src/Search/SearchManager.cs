/*
 * Runs CRM searches on one background thread. Callers queue SearchArgs per source name with
 * AddSearch; each pass of Tick hands the queued args to that source's SearchData, whose source
 * fills one SearchHandler per SearchType, and then, outside the lock, runs each valid handler
 * online, offline or as an empty search and reports through the handler's SearchDone event.
 * SearchSelect keeps the user's picked rows across searches and saves them through the source.
 * iSearchLock guards the queues and handler setup, and iIdle lets SaveSelection and ClearBuffers
 * wait for a running pass to end.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using SharpRaven.Data;
using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Utilities;
using DorreNex.priroto.DataObjects;
using DorreNex.priroto;
using Microsoft.Office.Interop.Outlook;

namespace CRMOutlookAddIn.Search
{
    /// <summary>
    /// Snapshot of a handler's request data, built before SearchData resets the handler, so
    /// subscribers still see Sender, WindowIndex, Tag and SelectedItems after Reset nulls them.
    /// </summary>
    public class SearchResultEventArgs
    {
        public string SearchDataId;        
        public SearchType SearchType;
        public string Search;
        public List<CustomSource> DataSources;
        public string Sender;
        public int WindowIndex;
        public object Tag;
        public Dictionary<string, bool> SelectedItems;

        public SearchResultEventArgs()
        {
           
        }

        public string GetInfo()
        {
            return string.Format("{0}: {1}, {2}", Sender, SearchDataId, SearchType);
        }
    }

    /// <summary>
    /// Request slot for one source and one SearchType: GenerateSearch overrides fill it, Tick reads
    /// it, and Done, DoneEmpty or OfflineSearch clear it with Reset after reporting.
    /// </summary>
    public class SearchHandler
    {
        public string SearchText;
        public CrmSearch SearchParams;
        public bool CrmSearch = true;
        public bool ValidSearch;
        public string Sender;
        public int WindowIndex;
        public bool OfflineSearch;
        public event SearchEvent SearchDone;
        public object Tag;
        public Dictionary<string, bool> SelectedItems;

        public SearchHandler()
        {
           
        }

        /// <summary>
        /// Any exception, including one thrown by a subscriber or by raising SearchDone with no
        /// subscribers (the event is then null), goes to Sentry instead of reaching Tick, so the
        /// remaining handlers in the pass still run.
        /// </summary>
        public void InvokeDone(string searchDataId, SearchType searchType, string search, List<CustomSource> dataSources)
        {
            try
            {
                SearchResultEventArgs eventArgs = new SearchResultEventArgs 
                {   SearchDataId = searchDataId,
                    SearchType = searchType,
                    Search = search,
                    DataSources = dataSources,
                    Sender = Sender,
                    WindowIndex = WindowIndex,
                    Tag = Tag,
                    SelectedItems = SelectedItems
                };

                SearchDone(eventArgs);
            }

            catch (System.Exception ex)
            {
                string message = string.Format("SearchDone({0}: {1}, {2})", Sender, searchDataId, searchType);
                SentryEvent sentryEvent = new SentryEvent(ex) { Message = new SentryMessage("SearchData Failure", new string[] { message }) };
                SentryManager.Send(sentryEvent);
            }
        }

        /// <summary>
        /// Sets ValidSearch back to false, so a handler is reported once per request until
        /// GenerateSearch marks it valid again. The SelectedItems dictionary is only dropped, not
        /// cleared, so event args that hold it keep their entries.
        /// </summary>
        public void Reset()
        {
            SearchText = null;
            SearchParams = null;
            CrmSearch = true;
            ValidSearch = false;
            Sender = null;
            Tag = null;
            WindowIndex = 0;
            OfflineSearch = false;
            SelectedItems = null;
        }
    }

    /// <summary>
    /// State for one source: the prototype instance Default, one handler per search type and the
    /// last CRM result list.
    /// </summary>
    public class SearchData
    {
        public CustomSource Default;
        public Dictionary<SearchType, SearchHandler> SearchHandlers = new Dictionary<SearchType, SearchHandler>();
        public List<CrmObject> NoBufferResults = new List<CrmObject>();

        /// <summary>
        /// Only these four types get a handler; CreateSearch and Tick look handlers up by type, so
        /// any other SearchType value fails the lookup.
        /// </summary>
        public SearchData(CustomSource source)
        {
            Default = source;
            SearchHandlers.Add(SearchType.Id, new SearchHandler());
            SearchHandlers.Add(SearchType.Text, new SearchHandler());
            SearchHandlers.Add(SearchType.Binding, new SearchHandler());
            SearchHandlers.Add(SearchType.Hybrid, new SearchHandler());
        }

        /// <summary>
        /// key is not used; the list replaces the previous result, and Done reads it straight after
        /// on the same thread.
        /// </summary>
        public void AddResult(string key, List<CrmObject> result)
        {
            NoBufferResults = result;
        }

        public List<CrmObject> AfterCrmSearch(CrmManager crm, List<CrmObject> results)
        {
            return Default.AfterCrmSearch(crm, results);
        }

        /// <summary>
        /// Turns each CRM record into a new instance of Default's concrete type (which needs a
        /// public parameterless constructor) holding a copy of its fields, e.g. three records give
        /// three rows. The handler is reported first and reset afterwards, so the event args still
        /// see its values.
        /// </summary>
        public void Done(string searchDataName, SearchType searchType)
        {
            string search = SearchHandlers[searchType].SearchText;
            List<CustomSource> dataSources = new List<CustomSource>();
            foreach (CrmObject crmObject in NoBufferResults)
            {
                CustomSource item = Activator.CreateInstance(Default.GetType()) as CustomSource;
                item.Copy(crmObject.Fields);
                dataSources.Add(item);
            }

            SearchHandlers[searchType].InvokeDone(searchDataName, searchType, search, dataSources);
            SearchHandlers[searchType].Reset();
        }

        /// <summary>
        /// Reports an empty search text and an empty row list, then clears the handler.
        /// </summary>
        public void DoneEmpty(string searchDataId, SearchType searchType)
        {
            SearchHandlers[searchType].InvokeDone(searchDataId, searchType, string.Empty, new List<CustomSource>());
            SearchHandlers[searchType].Reset();
        }

        /// <summary>
        /// Lets the source answer from local data; the list it returns, null included, goes to
        /// subscribers as is.
        /// </summary>
        public void OfflineSearch(string searchName, SearchType searchType)
        {
            string search = SearchHandlers[searchType].SearchText;
            List<CustomSource> dataSources = Default.OfflineSearch(SearchHandlers[searchType]);
            SearchHandlers[searchType].InvokeDone(searchName, searchType, search, dataSources);
            SearchHandlers[searchType].Reset();
        }

        /// <summary>
        /// Runs on the search thread under iSearchLock. Sender, WindowIndex and Tag are copied
        /// before GenerateSearch so the override can rely on them; if several args share a
        /// SearchType they write the same handler, and the last one processed decides its state.
        /// </summary>
        public void CreateSearch(List<SearchArgs> searchArgsList)
        {
            foreach (SearchArgs searchArgs in searchArgsList)
            {
                SearchType searchType = searchArgs.SearchType;
                SearchHandler searchHandler = SearchHandlers[searchType];
                searchHandler.Tag = searchArgs.Tag;

                searchHandler.Sender = searchArgs.Sender;
                searchHandler.WindowIndex = searchArgs.WindowIndex;

                Default.GenerateSearch(searchArgs, ref searchHandler);
            }
        }     
    }

    public class SearchArgs
    {
        public string Sender;
        public object Search;
        /// <summary>
        /// Non-string Search values give null here.
        /// </summary>
        public string SearchText
        {
            get
            {
                if (Search is string)
                {
                    return Search.ToString();
                }

                return null;
            }
        }

        public Dictionary<string, bool> Relations = new Dictionary<string, bool>();

        public SearchType SearchType;
        public int WindowIndex;
        public object Tag;
        public bool Offline;

        /// <summary>
        /// Copies the combo box's selected relations into this object's own dictionary; a repeated
        /// key would make Add throw.
        /// </summary>
        public SearchArgs(ComboBoxContainer relations, string sender, object search, SearchType searchType, bool offline, int windowIndex)
        {
            Sender = sender;
            Search = search;
            SearchType = searchType;
            WindowIndex = windowIndex;
            Offline = offline;

            if (relations != null)
            {
                foreach (KeyValuePair<string, bool> relation in relations.Selected)
                {
                    Relations.Add(relation.Key, relation.Value);
                }
            }
        }

        /// <summary>
        /// Keeps the caller's dictionary itself, so later changes by the caller show up in
        /// RelationCheck.
        /// </summary>
        public SearchArgs(Dictionary<string, bool> relations, string sender, object search, SearchType searchType, bool offline, int windowIndex)
        {
            Relations = relations;
            Sender = sender;
            Search = search;
            SearchType = searchType;
            WindowIndex = windowIndex;
            Offline = offline;
        }

        public string GetInfo(string searchDataId)
        {
            return string.Format("{0}: {1}, {2}", Sender, searchDataId, SearchType);
        }

        /// <summary>
        /// True when "All" or id maps to true; a missing key counts as false. E.g. with {"All":
        /// false, "Quotes": true}, "Quotes" gives true and "Projects" false.
        /// </summary>
        public bool RelationCheck(string id)
        {
            if (Relations.ContainsKey("All"))
            {
                if (Relations["All"])
                {
                    return true;
                }
            }

            if (Relations.ContainsKey(id))
            {
                if (Relations[id])
                {
                    return true;
                }
            }
         
            return false;
        }
    }

    /// <summary>
    /// Keeps the user's picked rows for one source, keyed by UniqueIndex, across successive
    /// searches; iOffline chooses which save hook Save calls.
    /// </summary>
    public class SearchSelect
    {
        public CustomSource Default = null;
        private bool iOffline;
        public Dictionary<string, CustomSource> SelectedItems = new Dictionary<string, CustomSource>();

        public SearchSelect(CustomSource source, bool offline)
        {
            Default = source;
            iOffline = offline;
        }

        /// <summary>
        /// Goes through the Selected setter so bound checkboxes are notified before the map is
        /// emptied.
        /// </summary>
        public void ClearAll()
        {
            foreach (CustomSource item in SelectedItems.Values)
            {
                item.Selected = false;
            }

            SelectedItems.Clear();
        }

        /// <summary>
        /// Call after a row's Selected changes: a selected row is added or replaces the entry under
        /// its key, an unselected one is removed.
        /// </summary>
        public void Set(CustomSource source)
        {
            if (source.Selected)
            {
                SelectedItems[source.UniqueIndex] = source;
            }
            else if (SelectedItems.ContainsKey(source.UniqueIndex))
            {
                SelectedItems.Remove(source.UniqueIndex);
            }
        }

        /// <summary>
        /// Lists the already selected rows first, then each new row whose key is not yet selected.
        /// With selectItems, a new row whose key appears in e.SelectedItems joins the selection;
        /// only the key is checked, not its bool. Because keys are added as it goes, a later row
        /// with the same key as one just selected is dropped. SelectedValue is set directly, so no
        /// PropertyChanged fires.
        /// </summary>
        public List<CustomSource> SelectResults(SearchResultEventArgs e, bool selectItems)
        {
            List<CustomSource> dataSources = new List<CustomSource>();
            foreach (CustomSource item in SelectedItems.Values)
            {
                dataSources.Add(item);
                item.SelectedValue = true;
            }

            if (e.DataSources != null)
            {
                foreach (CustomSource item in e.DataSources)
                {
                    if (!this.SelectedItems.ContainsKey(item.UniqueIndex))
                    {
                        dataSources.Add(item);
                        if (selectItems && e.SelectedItems != null)
                        {
                            if (e.SelectedItems.ContainsKey(item.UniqueIndex))
                            {
                                this.SelectedItems.Add(item.UniqueIndex, item);
                                item.SelectedValue = true;
                            }
                        }
                    }
                }
            }

            return Default.AfterSelectResults(dataSources, selectItems);
        }

        /// <summary>
        /// Takes no lock itself; SearchManager.SaveSelection wraps it in the search lock.
        /// </summary>
        public void Save(UserProperties userProperties, int windowIndex)
        {
            if (iOffline)
            {
                Default.OfflineSave(SelectedItems.Values.ToList(), userProperties, windowIndex);
            }
            else
            {
                Default.Save(SelectedItems.Values.ToList(), userProperties, windowIndex);
            }
        }
    }

    public static class SearchManager
    {
        /// <summary>
        /// iRunning keeps Tick looping, iExiting asks it to stop, and iIdle is false while a pass
        /// is in progress.
        /// </summary>
        private static bool iRunning = false;
        private static bool iExiting = false;
        private static bool iIdle = true;

        private static Thread iSearchThread = null;
        private static object iSearchLock = new object();

        /// <summary>
        /// Auto-reset: one Set releases one WaitOne, and a Set made while Tick is busy stays
        /// pending, so requests queued during a pass start the next pass at once.
        /// </summary>
        private static AutoResetEvent iResetEvent = new AutoResetEvent(false);
        /// <summary>
        /// Pending SearchArgs queues and the SearchData they feed, both keyed by source class name.
        /// </summary>
        private static Dictionary<string, List<SearchArgs>> iSearch = new Dictionary<string, List<SearchArgs>>();
        private static Dictionary<string, SearchData> iSearchData = new Dictionary<string, SearchData>();

        private static int iSearchTypesCount = 0;

        /// <summary>
        /// Creates one SearchData and one empty queue per type returned by
        /// Utility.GetListOfAbstractTypes for CustomSource, keyed by class name; a second call, or
        /// two classes with the same name, makes Add throw. The thread runs with invariant culture
        /// and, being a foreground thread by default, must be stopped with Exit.
        /// </summary>
        public static void Initialize()
        {
            foreach (Type subClass in Utility.GetListOfAbstractTypes(typeof(CustomSource)))
            {
                CustomSource item = (CustomSource)Activator.CreateInstance(subClass);
                iSearchData.Add(subClass.Name, new SearchData(item));
                iSearch.Add(subClass.Name, new List<SearchArgs>());
            }

            iSearchTypesCount = Enum.GetValues(typeof(SearchType)).Length;
            iRunning = true;
            iExiting = false;
            iSearchThread = new Thread(Tick);
            iSearchThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            iSearchThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
            iSearchThread.Start();

            Console.WriteLine("SearchManager Initialized");
        }

        /// <summary>
        /// The lock covers only the lookup; the returned handler is then used without it.
        /// </summary>
        public static SearchHandler GetSearchHandler(string name, SearchType searchType)
        {
            lock (iSearchLock)
            {
                return iSearchData[name].SearchHandlers[searchType];
            }
        }

        /// <summary>
        /// Sets the event so a Tick blocked in WaitOne wakes, then spins until Tick clears
        /// iRunning; Tick may first finish the pass it is in.
        /// </summary>
        public static void Exit()
        {
            iExiting = true;
            iResetEvent.Set();

            while (iRunning)
            {
                Thread.Sleep(1);
            }
        }

        public static void AddSearch(string searchName, SearchArgs searchArgs)
        {
            AddSearch(new string[] { searchName }, new SearchArgs[] { searchArgs }, 1);
        }

        /// <summary>
        /// Queues the first count pairs; an unregistered name throws KeyNotFoundException. The
        /// event is set after the lock is released.
        /// </summary>
        public static void AddSearch(string[] searchNamesArray, SearchArgs[] searchArgsArray, int count)
        {
            lock (iSearchLock)
            {
                for (int index = 0; index < count; index++)
                {
                    string searchName = searchNamesArray[index];
                    SearchArgs searchArgs = searchArgsArray[index];
                    iSearch[searchName].Add(searchArgs);
                    Console.WriteLine("AddSearch({0}) ", searchArgs.GetInfo(searchName));
                }
            }

            iResetEvent.Set();
        }

        /// <summary>
        /// Holding the lock stops Tick from starting a new pass, and the spin waits out a pass
        /// already running outside the lock, so Save never overlaps a search.
        /// </summary>
        public static void SaveSelection(SearchSelect iSelected, UserProperties userProperties, int windowIndex)
        {
            lock (iSearchLock)
            {
                while (!iIdle)
                {
                    Thread.Sleep(1);
                }

                iSelected.Save(userProperties, windowIndex);
                Console.WriteLine("SaveSelection({0})", windowIndex);
            }
        }

        /// <summary>
        /// Joins each row's GetText with ", " and cuts the result to maxLength characters, e.g.
        /// "Alpha" and "Beta" with maxLength 8 give "Alpha, B". A null text adds an empty entry.
        /// </summary>
        public static string GetText(List<CustomSource> items, int maxLength)
        {
            List<string> strings = new List<string>();
           
            foreach (CustomSource item in items)
            {
                strings.Add(item.GetText());
            }

            if (strings.Count == 0)
            {
                return string.Empty;
            }

            string text = string.Join(", ", strings);

            if (text.Length > maxLength)
            {
                text = text.Substring(0, maxLength);
            }

            return text;
        }

        /// <summary>
        /// Waits for idle the same way as SaveSelection, then empties each source's stored result
        /// list.
        /// </summary>
        public static void ClearBuffers()
        {
            lock (iSearchLock)
            {
                while (!iIdle)
                {
                    Thread.Sleep(1);
                }

                foreach (SearchData searchData in iSearchData.Values)
                {
                    searchData.NoBufferResults.Clear();
                }
            }
        }
     
        /// <summary>
        /// Thread loop. Under the lock it marks the pass busy, feeds every queue to its SearchData
        /// and clears the queues; the CRM calls then run without the lock, so AddSearch is not
        /// blocked by them.
        /// </summary>
        private static void Tick()
        {
            while (iRunning)
            {
                lock (iSearchLock)
                {
                    iIdle = false;

                    List<string> emptysearch = new List<string>();

                    foreach (KeyValuePair<string, List<SearchArgs>> item in iSearch)
                    {
                        if (item.Value != null)
                        {
                            iSearchData[item.Key].CreateSearch(item.Value);
                            emptysearch.Add(item.Key);
                        }
                    }

                    emptysearch.ForEach(delegate(string key)
                    {
                        iSearch[key].Clear();
                    });
                }

                CrmManager crm = Manager.CrmSession;

                try
                {
                    foreach (KeyValuePair<string, SearchData> searchDataEntry in iSearchData)
                    {
                        // Casts indexes 1 to count minus one to SearchType, so the member whose
                        // value is 0 is not visited.
                        for (int index = 1; index < iSearchTypesCount; index++)
                        {
                            SearchType searchType = (SearchType)index;
                            SearchHandler searchHandler = searchDataEntry.Value.SearchHandlers[searchType];

                            if (!searchHandler.ValidSearch)
                            {
                                Console.WriteLine("SearchHandler not valid({0}: {1}, {2})", searchHandler.Sender, searchDataEntry.Key, searchType);
                                continue;
                            }

                            CrmSearch searchParams = searchHandler.SearchParams;
                            string searchText = searchHandler.SearchText;
                            bool crmSearch = searchHandler.CrmSearch;

                            // A handler marked valid but lacking text or parameters is still
                            // reported, as empty, so its caller gets a SearchDone.
                            if (searchText != null && searchParams != null)
                            {
                                if (searchHandler.OfflineSearch)
                                {
                                    searchDataEntry.Value.OfflineSearch(searchDataEntry.Key, searchType);
                                    Console.WriteLine("OfflineSearch ({0}: {1}, {2})", searchHandler.Sender, searchDataEntry.Key, searchType);
                                }
                                else
                                {
                                    List<CrmObject> results = new List<CrmObject>();

                                    // With CrmSearch false the empty list is reported, giving zero
                                    // rows without a CRM call.
                                    if (crmSearch)
                                    {
                                        results = GetCrmResults(crm, searchParams);
                                        results = searchDataEntry.Value.AfterCrmSearch(crm, results);
                                        Console.WriteLine("ExtendedSearch ({0}: {1}, {2})", searchHandler.Sender, searchDataEntry.Key, searchType);
                                    }

                                    searchDataEntry.Value.AddResult(searchText, results);
                                    searchDataEntry.Value.Done(searchDataEntry.Key, searchType);
                                    Console.WriteLine("SearchDone ({0}: {1}, {2})", searchHandler.Sender, searchDataEntry.Key, searchType);
                                }
                            }
                            else
                            {
                                searchDataEntry.Value.DoneEmpty(searchDataEntry.Key, searchType);
                                Console.WriteLine("DoneEmpty ({0}: {1}, {2})", searchHandler.Sender, searchDataEntry.Key, searchType);
                            }
                        }
                    }
                }

                catch (System.Exception ex)
                {
                    // An exception ends the rest of the pass; handlers not yet reached keep their
                    // state for a later pass.
                    Manager.HandleError(ex);
                }

                // Set after the work and outside the lock; SaveSelection and ClearBuffers spin on
                // it.
                iIdle = true;

                for (int index = 0; index < 50; index++)
                {
                    if (!iExiting)
                    {
                        // lock was taking too long in main thread
                        Thread.Sleep(10);
                    }
                }

                // Blocks until AddSearch or Exit sets the event; after Exit the loop ends here.
                iResetEvent.WaitOne();

                if (iExiting)
                {
                    iRunning = false;
                }
            }
        }
     
        /// <summary>
        /// When SearchSettings.Passive is false, contacts and accounts whose passive field is "1"
        /// are removed; each such result must carry a passive field, or the lookup throws.
        /// </summary>
        private static List<CrmObject> GetCrmResults(CrmManager crm, CrmSearch search)
        {
            List<CrmObject> results = crm.ExtendedSearch(search);

            if (search.Module == DorreNex.priroto.Module.Contacts || search.Module == DorreNex.priroto.Module.Accounts)
            {
                if (SearchSettings.Passive == false)
                {
                    results.RemoveAll(item => item.Fields["passive"] == "1");
                }
            }

            return results;
        }
    }
}
