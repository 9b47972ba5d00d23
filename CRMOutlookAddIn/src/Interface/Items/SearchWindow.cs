/*
 * Fills the search window's per-category fields with column names taken from the matching data
 * source classes. The constructor runs BuildSource for Account, Contact, WalletShare, Project,
 * Potential and Quote. Search, Save, Cancel and Passive get no children here.
 */
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Search.Items;
using CRMOutlookAddIn.Settings;

namespace CRMOutlookAddIn.Interface.Items
{ 
    public class SearchWindow : ItemBase
    {
        public ItemField Search = new ItemField();
        public ItemField Save = new ItemField();
        public ItemField Cancel = new ItemField();
        public ItemField Passive = new ItemField();
        public ItemField Account = new ItemField();
        public ItemField Contact = new ItemField();
        public ItemField WalletShare = new ItemField();
        public ItemField Project = new ItemField();
        public ItemField Potential = new ItemField();
        public ItemField Quote = new ItemField();

        public SearchWindow()
        {
            BuildSource(Account, new AccountData());
            BuildSource(Contact, new ContactData());
            BuildSource(WalletShare, new WalletShareData());
            BuildSource(Project, new ProjectData());
            BuildSource(Potential, new PotentialData());
            BuildSource(Quote, new QuoteData());
        }

        /// <summary>
        /// BuildOnlyColumnNames is set before BuildColumns(true) runs. Each entry of ColumnsNames
        /// is then added to itemField as a child, in the order the collection yields them.
        /// </summary>
        private void BuildSource(ItemField itemField, CustomSource source)
        {
            source.BuildOnlyColumnNames = true;
            source.BuildColumns(true);
            foreach (var field in source.ColumnsNames) itemField.AddChild(field);
        }
    }
}
