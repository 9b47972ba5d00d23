/*
 * Collects twenty-three ItemField instances, one for each message-box text, such as connection,
 * calendar binding, task results and validation messages. Each is a plain new ItemField, and
 * ClearResult is the only one the constructor changes. Other code reads these fields and shows
 * their content.
 */
namespace CRMOutlookAddIn.Interface.Items
{ 
   public class MessageBoxes : ItemBase
   {
        public ItemField UpdateDone = new ItemField();
        public ItemField CouldNotConnect = new ItemField();
        public ItemField UseRemberPassword = new ItemField();
        public ItemField SaveApiUrl = new ItemField();
        public ItemField EmailAdded = new ItemField();
        public ItemField CrmTaskResult = new ItemField();
        public ItemField OutlookTaskResult = new ItemField();
        public ItemField Adds = new ItemField();
        public ItemField Updates = new ItemField();
        public ItemField Deletes = new ItemField();
        public ItemField Errors = new ItemField();
        public ItemField InvalidMailItem = new ItemField();
        public ItemField CalendarFolderNotFound = new ItemField();
        public ItemField CalendarBinded = new ItemField();
        public ItemField CalendarBindedForce = new ItemField();       
        public ItemField CalendarUnbind = new ItemField();
        public ItemField CalendarUnbindForce = new ItemField();
        public ItemField ClearResult = new ItemField();
        public ItemField CalendarRestFailed = new ItemField();
        public ItemField InvalidEmail = new ItemField();
        public ItemField InvalidCalendar = new ItemField();
        public ItemField UnpairBeforeSwitch = new ItemField();
        public ItemField CalendarSetBindingFailure = new ItemField();       
        
        public MessageBoxes()
        {
            // ClearResult gets two children, "Part-1" and "Part-2", added in this order.
            ClearResult.AddChild("Part-1");
            ClearResult.AddChild("Part-2");        
        }
    }
}
