/*
 * Groups the status window's ten fields: a title, a history caption, and add, update, delete and
 * last-update entries for each of two directions. The constructor only sets Title's "default"
 * label to an empty string.
 */
namespace CRMOutlookAddIn.Interface.Items
{
    public class StatusWindow : ItemBase
    {
        public ItemField Title = new ItemField();
        public ItemField History = new ItemField();
        public ItemField CrmAdd = new ItemField();
        public ItemField CrmUpdate = new ItemField();
        public ItemField CrmDelete = new ItemField();
        public ItemField CrmLastUpdate = new ItemField();
        public ItemField OutlookAdd = new ItemField();
        public ItemField OutlookUpdate = new ItemField();
        public ItemField OutlookDelete = new ItemField();
        public ItemField OutlookLastUpdate = new ItemField();
        
        public StatusWindow()
        {
            Title.Labels["default"] = "";
        }
    }
}
