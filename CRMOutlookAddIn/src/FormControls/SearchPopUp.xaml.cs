/*
 * Shows a pop-up that lists search results of one CustomSource type in a DataGrid, lets the user
 * mark rows and writes the marked items back to an Outlook item field. The constructor builds the
 * grid from the source's columns, attaches SearchDone to the Id, Text and Hybrid handlers for this
 * data name and submits the first search through SearchManager. Results come back through
 * SearchDone, which keeps only events sent as "SearchPopUp" and rebinds the grid on the dispatcher
 * thread from the shared SearchSelect state. Typing or toggling the passive box submits new
 * searches and disables Save until the matching result arrives; Save writes the selection out and
 * Form_Closed detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Interface;

namespace CRMOutlookAddIn.FormControls
{
    /// <summary>
    /// Interaction logic for SearchPopUp.xaml
    /// </summary>
    public partial class SearchPopUp : WindowBase
    {

        Config iConfig;
        ComboBoxContainer iAccountsRelations;

        string iSearchDataName;
        int iWindowIndex;

        Microsoft.Office.Interop.Outlook.UserProperties iUserProperties;
        ItemField iItemField;
        bool iOffline;

        /// <summary>
        /// Selection state shared by GridSelected, SearchDone and iSave_Click; it also turns each
        /// search result into the rows shown.
        /// </summary>
        SearchSelect iSelected;

        bool iSingleSelect;
        /// <summary>
        /// Stays false until the constructor ends, so Passive_Changed only stores the setting and
        /// submits no search while the window is still being built.
        /// </summary>
        bool iReady;
        /// <summary>
        /// True until the first Id result arrives; it is passed to SelectResults and decides
        /// whether SearchDone enables the search box.
        /// </summary>
        bool iFirstSearch = true;

        /// <summary>
        /// Row marked last in single-select mode, kept so its colour can be reset when another row
        /// is picked.
        /// </summary>
        System.Windows.Controls.DataGridRow iLastRow;

        public SearchPopUp(Type searchType, int windowIndex, Microsoft.Office.Interop.Outlook.UserProperties userProperties, ItemField itemField, bool singleSelect, bool enableSearch)
        {
            InitializeComponent();

            Grid mainGrid = (Grid)Content;

            iSearchLabel.Content = GUI.SearchWindow.Search.Label;
            iSave.Content = GUI.SearchWindow.Save.Label;
            iCancel.Content = GUI.SearchWindow.Cancel.Label;
            iPassiveSearch.Content = GUI.SearchWindow.Passive.Label;
            iPassiveSearch.IsChecked = SearchSettings.Passive;

            iConfig = Default.LoadConfig();
            iAccountsRelations = iConfig.CrmSettings.AccountsRelations;

            iSearchDataName = searchType.Name;
            iWindowIndex = windowIndex;

            iUserProperties = userProperties;
            iItemField = itemField;
            iSingleSelect = singleSelect;
            iOffline = !GUI.Manager.Connected;

            // searchType must derive from CustomSource and have a parameterless constructor, or
            // the creation or cast throws; the instance supplies the title and columns and seeds
            // SearchSelect.
            CustomSource tempCustomSource = (CustomSource)Activator.CreateInstance(searchType);
            iSelected = new SearchSelect(tempCustomSource, iOffline);

            int searchWidth = BuildGrid(iSearchGrid, tempCustomSource);

            // Adds a 15 pixel margin to the grid width, and the main grid gets another 15 further
            // down; columns of 100 and 200 give a grid of 319, a window width of 334 and a main
            // grid of 349.
            int windowWidth = searchWidth + 15;

            this.Title = tempCustomSource.Title;

            // Removing first means each of the three handlers holds this window's SearchDone at
            // most once after the additions below.
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Id).SearchDone -= SearchDone;
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Text).SearchDone -= SearchDone;
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Hybrid).SearchDone -= SearchDone;

            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Id).SearchDone += SearchDone;
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Text).SearchDone += SearchDone;
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Hybrid).SearchDone += SearchDone;

            if (enableSearch)
            {
                // Only an Id search built from the user properties runs at first; the search box
                // stays disabled until SearchDone receives that Id result.
                SearchManager.AddSearch(iSearchDataName, new SearchArgs(iAccountsRelations, "SearchPopUp", userProperties, SearchType.Id, iOffline, iWindowIndex));

                iSearch.IsEnabled = false;
                iSearchBar.IsIndeterminate = true;

                // Buttons are placed from the right edge: with a window width of 334, Save sits at
                // 164 and Cancel at 254.
                iSave.Margin = new Thickness(windowWidth - 170, 335, 0, 0);
                iCancel.Margin = new Thickness(windowWidth - 80, 335, 0, 0);
                iSearchBar.Width = searchWidth - 180;
                iSearch.Width = (windowWidth - 220);

                // Only account and contact searches offer the passive option; other types hide it
                // and widen the search box by 140 to fill its place.
                if (typeof(Search.Items.AccountData) != searchType && typeof(Search.Items.ContactData) != searchType)
                {
                    iPassiveSearch.Visibility = Visibility.Hidden;

                    iSearch.Width += 140;
                }
            }
            else
            {
                // Without free-text search, an Id search and an empty Text search are submitted
                // together, the search controls are hidden and the grid, bar and buttons move up
                // into a window 340 high.
                string[] searchDataNames = new string[] { iSearchDataName, iSearchDataName };
                SearchArgs[] searchArgs = new SearchArgs[] {
                    new SearchArgs(iAccountsRelations, "SearchPopUp", userProperties, SearchType.Id, iOffline, windowIndex),
                    new SearchArgs(iAccountsRelations, "SearchPopUp", "", SearchType.Text, iOffline, windowIndex),
                };

                SearchManager.AddSearch(searchDataNames, searchArgs, 2);

                iSearchLabel.IsEnabled = false;
                iSearchLabel.Visibility = Visibility.Hidden;

                iSearch.IsEnabled = false;
                iSearch.Visibility = Visibility.Hidden;

                iSearchGrid.Margin = new Thickness(15, 10, 0, 0);

                iSearchBar.Margin = new Thickness(15, 300, 0, 0);

                iSave.Margin = new Thickness(windowWidth - 170, 300, 0, 0);
                iCancel.Margin = new Thickness(windowWidth - 80, 300, 0, 0);

                mainGrid.Height = 340;
            }

            mainGrid.Width = windowWidth + 15;

            iReady = true;
        }

        /// <summary>
        /// Returns the grid width: 19 plus the numeric Width.Value of every column, which is a
        /// pixel width only when the columns use absolute widths.
        /// </summary>
        public int BuildGrid(DataGrid grid, CustomSource customSource)
        {
            // Create and configure datagrid
            grid.RowHeight = 25;
            grid.AreRowDetailsFrozen = true;
            grid.CanUserReorderColumns = false;
            grid.CanUserResizeColumns = false;
            grid.CanUserSortColumns = true;
            grid.CanUserAddRows = false;
            grid.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            grid.SelectionMode = DataGridSelectionMode.Single;
            grid.Background = Brushes.White;
            grid.HorizontalGridLinesBrush = Brushes.LightGray;
            grid.VerticalGridLinesBrush = Brushes.LightGray;
            grid.RowHeaderWidth = 0;
            grid.AutoGenerateColumns = false;
            // Colouring rows as they load makes each row's background follow its item's Selected
            // flag, also after SearchDone rebinds ItemsSource.
            grid.LoadingRow += LoadingRow;

            Style cellStyle = new Style(typeof(DataGridCell));
            // Cells cannot take focus, so clicks on a row are handled as a whole row rather than
            // as cell editing.
            cellStyle.Setters.Add(new Setter(UIElement.FocusableProperty, false));
            grid.CellStyle = cellStyle;

            Style rowStyle = new Style(typeof(DataGridRow));
            // Every row's PreviewMouseDown goes to GridSelected, which tracks selection through
            // each item's Selected flag instead of the grid's own selection.
            rowStyle.Setters.Add(new EventSetter(UIElement.PreviewMouseDownEvent, new MouseButtonEventHandler(GridSelected)));
            grid.RowStyle = rowStyle;

            // Attach columns to data grid
            customSource.BuildColumns(true);

            double windowWidth = 19;

            foreach (DataGridColumn dataGridColumn in customSource.Columns)
            {
                grid.Columns.Add(dataGridColumn);

                windowWidth += dataGridColumn.Width.Value;
            }

            grid.Width = windowWidth;

            return (int)windowWidth;
        }

        private void LoadingRow(object sender, DataGridRowEventArgs e)
        {
            if (e.Row != null)
            {
                DataGridRow dataGridRow = e.Row;

                SetRowColor(dataGridRow);
            }
        }

        /// <summary>
        /// A click on a marked row unmarks it; in single-select mode a new pick first clears
        /// iSelected and recolours the previous row; otherwise the row is added to the selection.
        /// </summary>
        private void GridSelected(object sender, RoutedEventArgs e)
        {
            DataGridRow dataGridRow = (DataGridRow)sender;

            if (dataGridRow.Item is CustomSource)
            {
                CustomSource customSource = (CustomSource)dataGridRow.Item;

                if (customSource.Selected)
                {
                    customSource.Selected = false;
                    iSelected.Set(customSource);
                }
                else if (iSingleSelect)
                {
                    iSelected.ClearAll();
                    SetRowColor(iLastRow);

                    customSource.Selected = true;
                    iSelected.Set(customSource);

                    iLastRow = dataGridRow;
                }
                else
                {
                    customSource.Selected = true;
                    iSelected.Set(customSource);
                }

                SetRowColor(dataGridRow);
            }
        }

        private void SetRowColor(DataGridRow gridRow)
        {
            // iLastRow is null before the first single-select pick.
            if (gridRow == null)
            {
                return;
            }

            if (gridRow.Item is CustomSource)
            {
                if (((CustomSource)gridRow.Item).Selected)
                {
                    gridRow.Background = new SolidColorBrush(Color.FromArgb(255, 106, 139, 186));
                }
                else
                {
                    gridRow.Background = new SolidColorBrush(System.Windows.Media.Colors.White);
                }
            }
        }

        private void SearchDone(SearchResultEventArgs e)
        {
            // Handlers are looked up only by data name and search type, so events from other
            // windows reach this method and are dropped unless the sender is "SearchPopUp".
            if (e.Sender != "SearchPopUp")
            {
                return;
            }

            // Results are updated from the main thread
            Dispatcher.Invoke(new Action(() =>
            {
                // Invoke runs the update on the window's thread and blocks the caller until it
                // finishes.
                List<CustomSource> results = iSelected.SelectResults(e, iFirstSearch);

                // Clearing ItemsSource first forces the grid to rebind and regenerate rows even
                // when the same list comes back.
                iSearchGrid.ItemsSource = null;
                iSearchGrid.ItemsSource = results;

                // The first Id result unlocks the search box; later results end the busy state
                // only when their search text equals the current box text, so a result for an
                // older keystroke still fills the grid but leaves Save disabled.
                if (iFirstSearch && e.SearchType == SearchType.Id)
                {
                    iSearch.IsEnabled = true;
                    iSearchBar.IsIndeterminate = false;
                    iFirstSearch = false;
                }
                else if (e.Search == iSearch.Text)
                {
                    iSearchBar.IsIndeterminate = false;

                    LockButtons(false);
                }
            }));
        }

        /// <summary>
        /// Each text change submits a Hybrid search with the whole current text and disables Save
        /// until that text's result arrives.
        /// </summary>
        private void iSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            string search = ((TextBox)sender).Text;

            SearchManager.AddSearch(iSearchDataName, new SearchArgs(iAccountsRelations, "SearchPopUp", search, SearchType.Hybrid, iOffline, iWindowIndex));

            iSearchBar.IsIndeterminate = true;

            LockButtons(true);
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Id).SearchDone -= SearchDone;
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Text).SearchDone -= SearchDone;
            SearchManager.GetSearchHandler(iSearchDataName, SearchType.Hybrid).SearchDone -= SearchDone;

            GUI.Manager.RemoveWindow(this, true);
        }

        private void iSave_Click(object sender, RoutedEventArgs e)
        {
            // The same string is used for both the field's text and its tooltip.
            string selectedString = SearchManager.GetText(iSelected.SelectedItems.Values.ToList(), 1024);

            iItemField.SetText(iWindowIndex, selectedString);
            iItemField.SetTooltip(iWindowIndex, selectedString);

            // Relationer sparas alltid i outlook-fönstret
            SearchManager.SaveSelection(iSelected, iUserProperties, iWindowIndex);

            Close();
        }

        private void iCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only Save is locked; Cancel stays usable while a search runs.
        /// </summary>
        private void LockButtons(bool value)
        {
            iSave.IsEnabled = !value;
        }

        private void Passive_Changed(object sender, RoutedEventArgs e)
        {
            // The setting is stored globally in SearchSettings, so it carries over to later
            // searches.
            SearchSettings.Passive = ((CheckBox)sender).IsChecked.Value;

            if (iReady)
            {
                // The current text is searched again as a Text search, not Hybrid, and Save is
                // locked until SearchDone sees the result for that text.
                string search = iSearch.Text;

                SearchManager.AddSearch(iSearchDataName, new SearchArgs(iAccountsRelations, "SearchPopUp", search, SearchType.Text, iOffline, iWindowIndex));

                iSearchBar.IsIndeterminate = true;

                LockButtons(true);
            }
        }
    }
}
