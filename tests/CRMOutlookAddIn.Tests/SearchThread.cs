using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Search.Items;

namespace CRMOutlookAddIn.Tests
{
    /// <summary>
    /// SearchManager as Initialize leaves it, which cannot run here: it finds the data classes with
    /// Assembly.GetTypes, which fails on the add-in's WPF windows. Pass runs one pass of its search
    /// thread (Tick) on the caller's thread.
    /// </summary>
    static class SearchThread
    {
        static readonly Type[] DataClasses =
        {
            typeof(AccountData), typeof(ContactData), typeof(PotentialData), typeof(ProjectData), typeof(QuoteData), typeof(WalletShareData)
        };

        static FieldInfo Field(string name) => typeof(SearchManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Static);

        public static void Initialize()
        {
            var searchData = (Dictionary<string, SearchData>)Field("iSearchData").GetValue(null);
            var search = (Dictionary<string, List<SearchArgs>>)Field("iSearch").GetValue(null);
            searchData.Clear();
            search.Clear();
            foreach (Type subClass in DataClasses)
            {
                searchData.Add(subClass.Name, new SearchData((CustomSource)Activator.CreateInstance(subClass)));
                search.Add(subClass.Name, new List<SearchArgs>());
            }
            Field("iSearchTypesCount").SetValue(null, Enum.GetValues(typeof(SearchType)).Length);
            SearchSettings.Passive = false;
        }

        /// <summary>One pass over what is queued: the thread runs as while exiting, so it stops after it.</summary>
        public static void Pass()
        {
            Field("iRunning").SetValue(null, true);
            Field("iExiting").SetValue(null, true);
            ((AutoResetEvent)Field("iResetEvent").GetValue(null)).Set();
            typeof(SearchManager).GetMethod("Tick", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }
    }
}
