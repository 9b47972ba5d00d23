/*
 * Groups the fifteen ItemField instances of the setup window, covering the service key and URL
 * labels, unpair, save, cancel, edit and undo, user details and two group captions. The
 * constructor only sets Title's "default" label to an empty string, so the other fields keep their
 * initial state.
 */
namespace CRMOutlookAddIn.Interface.Items
{ 
   public class CrmSetupWindow : ItemBase
   {
        public ItemField Title = new ItemField();
        public ItemField ServiceKeyLabel = new ItemField();
        public ItemField ServiceUrlLabel = new ItemField();
        public ItemField ForceUnpair = new ItemField();
        public ItemField Unpair = new ItemField();
        public ItemField Save = new ItemField();
        public ItemField Cancel = new ItemField();
        public ItemField Edit = new ItemField();
        public ItemField Undo = new ItemField();
        public ItemField Username = new ItemField();
        public ItemField Password = new ItemField();
        public ItemField Email = new ItemField();
        public ItemField Calendar = new ItemField();
        public ItemField CrmGroup = new ItemField();
        public ItemField UserGroup = new ItemField();

        public CrmSetupWindow()
        {
            Title.Labels["default"] = "";
        }
    }
}
