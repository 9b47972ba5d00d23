/*
 * Base type for one kind of CRM search result row: each instance holds one record's values in
 * Fields, keyed by field name, and its identity is the value stored under PrimaryKey. The same
 * object also describes the grid that shows such rows, either building WPF DataGrid columns or,
 * when BuildOnlyColumnNames is set, only collecting the column ids. SearchData and SearchSelect
 * drive the virtual hooks: GenerateSearch fills a handler, OfflineSearch and AfterCrmSearch shape
 * results, and AfterSelectResults, Save and OfflineSave handle the rows the user picked. Selected
 * raises PropertyChanged so bound checkbox columns follow it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;
using System.Linq;
using DorreNex.priroto;
using DorreNex.priroto.DataObjects;
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Utilities;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json;

namespace CRMOutlookAddIn.Search
{
    public abstract class CustomSource : INotifyPropertyChanged
    {
        /// <summary>
        /// When true, AddItem and BuildColumns only append ids to ColumnsNames and never touch
        /// Columns or ItemField.
        /// </summary>
        [JsonIgnore]
        public bool BuildOnlyColumnNames = false;
        [JsonIgnore]
        public List<string> ColumnsNames = new List<string>();

        /// <summary>
        /// Created on first use, so a source that only collects column names never loads WPF.
        /// </summary>
        [JsonIgnore]
        public List<DataGridColumn> Columns { get { return iColumns ?? (iColumns = new List<DataGridColumn>()); } }
        private List<DataGridColumn> iColumns;

        /// <summary>
        /// Supplies the header labels: AddColumn and AddSelectedColumn look up ItemField.Childs by
        /// column id, so it must be set before WPF columns are built.
        /// </summary>
        [JsonIgnore]
        public ItemField ItemField = null;

        /// <summary>
        /// Backing value of Selected; writing it directly, as SearchSelect.SelectResults does,
        /// raises no PropertyChanged.
        /// </summary>
        [JsonIgnore]
        public bool SelectedValue;

        [JsonIgnore]
        public string Title = "";

        /// <summary>
        /// Key under which SearchSelect stores selections; reading it needs PrimaryKey to be set
        /// and present in Fields, otherwise the dictionary lookup throws.
        /// </summary>
        [JsonIgnore]
        public string UniqueIndex
        {
            get
            {
                return Fields[PrimaryKey];
            }
        }

        /// <summary>
        /// The base returns null, and GetFields dereferences it, so GetFields only works on
        /// subclasses that override this with a search.
        /// </summary>
        [JsonIgnore]
        public virtual CrmSearch DefaultSearch
        {
            get
            {
                return null;
            }
        }

        [JsonIgnore]
        public bool Selected
        {
            get
            {
                return SelectedValue;
            }

            set
            {
                SelectedValue = value;
                UpdateProperty("Selected");
            }
        }

        [JsonIgnore]
        public int SortOrder { get; set; }

        [JsonIgnore]
        public DateTime SecondarySortOrder { get; set; }

        /// <summary>
        /// Of the members declared here, only PrimaryKey and Fields lack JsonIgnore, so they are
        /// what Json.NET writes and reads.
        /// </summary>
        public string PrimaryKey = null;
        
        public Dictionary<string, string> Fields = new Dictionary<string, string>();

        [JsonIgnore]
        public List<string> SaveFields = new List<string>();

        /// <summary>
        /// A missing key and a null value both come back as an empty string, so callers never
        /// receive null.
        /// </summary>
        public string GetField(string field)
        {
            if (!Fields.ContainsKey(field))
            {
                return string.Empty;
            }

            if (Fields[field] == null)
            {
                return string.Empty;
            }

            return Fields[field];
        }

        /// <summary>
        /// Builds a fresh dictionary and swaps it in, so the caller's dictionary is not kept; null
        /// values become empty strings, e.g. {name: null} is stored as {name: ""}.
        /// </summary>
        public void Copy(Dictionary<string, string> fields)
        {
            Dictionary<string, string> copy = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> pair in fields)
            {
                string value = pair.Value;
                if (value == null)
                {
                    value = string.Empty;
                }

                copy.Add(pair.Key, value);
            }

            Fields = copy;
        }

        /// <summary>
        /// In names-only mode it records the id and stops; otherwise it builds a WPF text column
        /// for it.
        /// </summary>
        public void AddItem(string id, int width)
        {
            if (BuildOnlyColumnNames)
            {
                ColumnsNames.Add(id);
                return;
            }

            AddColumn(id, width);
        }

        // WPF column building is kept out of AddItem and BuildColumns, so the names-only path
        // runs where WPF cannot be loaded.
        private void AddColumn(string id, int width)
        {
            // Binds to the property named by the column id on the row object and reads it once
            // (OneTime); the header text comes from ItemField.Childs[id].Label.
            Binding binding = new Binding();
            binding.Path = new PropertyPath(id);
            binding.Mode = BindingMode.OneTime;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

            DataGridTextColumn column = new DataGridTextColumn();
            column.Header = ItemField.Childs[id].Label;
            column.Width = width;
            column.Binding = binding;
            Style style = new Style();
            style.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(5, 2, 0, 0)));
            column.ElementStyle = style;

            Columns.Add(column);
        }

        /// <summary>
        /// The base adds at most the Selected column: in names-only mode just its id, otherwise the
        /// checkbox column.
        /// </summary>
        public virtual void BuildColumns(bool addSelected)
        {
            if (BuildOnlyColumnNames)
            {
                if (addSelected)
                {
                    ColumnsNames.Add("Selected");
                }

                return;
            }            
            else if (addSelected)
            {
                AddSelectedColumn();
            }
        }

        private void AddSelectedColumn()
        {
            {
                Binding binding = new Binding();
                binding.Path = new PropertyPath("Selected");
                // TwoWay, so a checkbox change writes back through the Selected setter, which
                // raises PropertyChanged.
                binding.Mode = BindingMode.TwoWay;
                binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

                DataGridCheckBoxColumn column = new DataGridCheckBoxColumn();
                column.Header = ItemField.Childs["Selected"].Label;
                column.Width = 58;
                column.Binding = binding;
                Style style = new Style();
                style.Setters.Add(new Setter(FrameworkElement.MarginProperty, new Thickness(22, 5, 0, 0)));
                style.Setters.Add(new Setter(Control.BorderBrushProperty, Brushes.LightGray));
                // ElementStyle styles the checkbox shown outside edit mode; here it is disabled
                // and indented 22 units from the left.
                style.Setters.Add(new Setter(UIElement.IsEnabledProperty, false));
                column.ElementStyle = style;

                Columns.Add(column);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; with none it does nothing.
        /// </summary>
        public void UpdateProperty(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The base leaves the handler untouched; since ValidSearch starts false,
        /// SearchManager.Tick skips a handler that no override has marked valid.
        /// </summary>
        public virtual void GenerateSearch(SearchArgs searchArgs, ref SearchHandler searchHandler)
        {

        }

        public virtual List<CustomSource> AfterSelectResults(List<CustomSource> results, bool selectItems)
        {
            return results;
        }      

        public virtual void Save(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
           
        }

        /// <summary>
        /// The base returns null; SearchData.OfflineSearch passes that on as DataSources, and
        /// SearchSelect.SelectResults skips a null list.
        /// </summary>
        public virtual List<CustomSource> OfflineSearch(SearchHandler search)
        {
            return null;
        }        

        public virtual void OfflineSave(List<CustomSource> saveItems, UserProperties userProperties, int windowIndex)
        {
            
        }

        public virtual List<CrmObject> AfterCrmSearch(CrmManager crm, List<CrmObject> results)
        {
            return results;
        }

        public virtual string GetText()
        {
            return null;
        }

        public virtual string GetTooltip()
        {
            return null;
        }

        public List<string> GetFields()
        {
            return DefaultSearch.Fields.ToList();
        }

        /// <summary>
        /// Returns the CRM account ids stored as JSON on the Outlook item, but only when Sender is
        /// "SearchPopUp"; any other sender gets an empty list. ProjectData, PotentialData and
        /// QuoteData also need their relation ticked: e.g. a QuoteData with Relations {"Quotes":
        /// false} and no true "All" returns empty.
        /// </summary>
        public List<int> GetAccountIds(SearchArgs searchArgs, UserProperties properties)
        {
            List<int> crmids = new List<int>();

            if (searchArgs.Sender == "SearchPopUp")
            {
                switch (GetType().Name)
                {
                    case "ProjectData":
                        {
                            if (!searchArgs.RelationCheck("Projects"))
                            {
                                return crmids;
                            }
                            break;
                        }

                    case "PotentialData":
                        {
                            if (!searchArgs.RelationCheck("Potentials"))
                            {
                                return crmids;
                            }
                            break;
                        }

                    case "QuoteData":
                        {
                            if (!searchArgs.RelationCheck("Quotes"))
                            {
                                return crmids;
                            }
                            break;
                        }
                }

                string json = Utility.GetProperty(properties, ItemProperty.CrmAccountsJSON);
                object output = null;

                // When LoadJson reports failure the list stays empty; entries whose crmid fails
                // Utility.ValidCrmId are skipped.
                if (Utility.LoadJson<List<DefaultItem>>(json, ref output))
                {
                    foreach (DefaultItem crmAccountIem in output as List<DefaultItem>)
                    {
                        if (Utility.ValidCrmId(crmAccountIem.Fields["crmid"]))
                        {
                            int crmid = int.Parse(crmAccountIem.Fields["crmid"]);
                            crmids.Add(crmid);
                        }
                    }
                }
            }

            return crmids;
        }
    }
}
