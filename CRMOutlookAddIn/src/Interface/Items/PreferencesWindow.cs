/*
 * Declares the fields of the preferences window: group captions, checkboxes, past and future sync
 * settings, buttons and user details. The constructor sets Title's "default" label to an empty
 * string. It then fills several fields with children through AddChild: picklist language codes,
 * the private-sync choices with explicit numbers, one default type, the account relation kinds and
 * an "All" entry for the create and modify/delete fields. Fields not named in the constructor keep
 * the state a new ItemField starts with.
 */
namespace CRMOutlookAddIn.Interface.Items
{
    public class PreferencesWindow : ItemBase
    {
        public ItemField Title = new ItemField();
        public ItemField DorreNexGroup = new ItemField();
        public ItemField LanguagesGroup = new ItemField();
        public ItemField CalendarGroup = new ItemField();
        public ItemField OutlookToCrmGroup = new ItemField();
        public ItemField CrmToOutlookGroup = new ItemField();
        public ItemField Config = new ItemField();
        public ItemField AutomaticLogin = new ItemField();
        public ItemField AddInLanguage = new ItemField();
        public ItemField PicklistsLanguage = new ItemField();
        public ItemField EnableSync = new ItemField();
        public ItemField CreateContacts = new ItemField();
        public ItemField SendErrorReports = new ItemField();
        public ItemField PrivateSync = new ItemField();
        public ItemField AccountsRelations = new ItemField();
        public ItemField DefaultType = new ItemField();
        public ItemField OutlookSyncPast = new ItemField();
        public ItemField OutlookSyncFuture = new ItemField();
        public ItemField OutlookCreateNewItems = new ItemField();
        public ItemField OutlookModifyDeleteItems = new ItemField();
        public ItemField CrmSyncPast = new ItemField();
        public ItemField CrmSyncFuture = new ItemField();
        public ItemField CrmCreateNewItems = new ItemField();
        public ItemField CrmModifyDeleteItems = new ItemField();
        public ItemField Days = new ItemField();
        public ItemField EmptyBox = new ItemField();
        public ItemField Save = new ItemField();
        public ItemField Cancel = new ItemField();
        public ItemField Username = new ItemField();
        public ItemField Email = new ItemField();
        public ItemField Calendar = new ItemField();
        public ItemField ExchangeSyncEnabled = new ItemField();

        public PreferencesWindow()
        {
            Title.Labels["default"] = "";
            // Four language codes are added as children, in the order fi_fi, en_us, ee_ee, ru_ru.
            PicklistsLanguage.AddChild("fi_fi");
            PicklistsLanguage.AddChild("en_us");
            PicklistsLanguage.AddChild("ee_ee");
            PicklistsLanguage.AddChild("ru_ru");
            // Only PrivateSync uses the two-argument AddChild, pairing Synchronize with 0,
            // SynchronizeWithoutContent with 1 and DoNotSyncronize with 2; every other AddChild
            // call here passes a name alone.
            PrivateSync.AddChild("Synchronize",0);
            PrivateSync.AddChild("SynchronizeWithoutContent",1);
            PrivateSync.AddChild("DoNotSyncronize",2);
            DefaultType.AddChild("EmptyType");
            AccountsRelations.AddChild("All");
            AccountsRelations.AddChild("Projects");
            AccountsRelations.AddChild("Potentials");
            AccountsRelations.AddChild("Quotes");
            // The four create and modify/delete fields, for both directions, each receive the
            // single child "All".
            OutlookCreateNewItems.AddChild("All");
            OutlookModifyDeleteItems.AddChild("All");
            CrmCreateNewItems.AddChild("All");
            CrmModifyDeleteItems.AddChild("All");
        }
    }
}
